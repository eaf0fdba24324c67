[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM 关系源元数据

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("Model", "NoteInfoUserInfo", "NoteInfo", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Pelvodex.Mellemex.Domain.NoteInfo), "UserInfo", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Pelvodex.Mellemex.Domain.UserInfo), true)]

#endregion

namespace Pelvodex.Mellemex.Domain
{
    #region Context和容器
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ModelContainer : global::System.Data.Objects.ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// 初始化新的 ModelContainer 对象。
        /// </summary>
        public ModelContainer() : 
                base("name=ModelContainer", "ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// 初始化新的 ModelContainer 对象。
        /// </summary>
        public ModelContainer(string connectionString) : 
                base(connectionString, "ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// 初始化新的 ModelContainer 对象。
        /// </summary>
        public ModelContainer(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        partial void OnContextCreated();
        #endregion
        #region ObjectSet 属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<NoteInfo> OrderInfo
        {
            get
            {
                if ((this._OrderInfo == null))
                {
                    this._OrderInfo = base.CreateObjectSet<NoteInfo>("OrderInfo");
                }
                return this._OrderInfo;
            }
        }
        private global::System.Data.Objects.ObjectSet<NoteInfo> _OrderInfo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<UserInfo> UserInfo
        {
            get
            {
                if ((this._UserInfo == null))
                {
                    this._UserInfo = base.CreateObjectSet<UserInfo>("UserInfo");
                }
                return this._UserInfo;
            }
        }
        private global::System.Data.Objects.ObjectSet<UserInfo> _UserInfo;

        #endregion

        #region AddTo方法
        /// <summary>
        /// 已弃用的方法。请使用 .Add 方法。
        /// </summary>
        public void AddToOrderInfo(NoteInfo noteInfo)
        {
            base.AddObject("OrderInfo", noteInfo);
        }

        /// <summary>
        /// 已弃用的方法。请使用 .Add 方法。
        /// </summary>
        public void AddToUserInfo(UserInfo userInfo)
        {
            base.AddObject("UserInfo", userInfo);
        }

        #endregion

    }

    #endregion

    #region 实体
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="NoteInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NoteInfo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 通过非 Null 属性创建新 NoteInfo 对象
        /// </summary>
        /// <param name="id">ID 属性的初始值</param>
        /// <param name="title">Title 属性的初始值</param>
        /// <param name="content">Content 属性的初始值</param>
        /// <param name="createTime">CreateTime 属性的初始值</param>
        /// <param name="isDel">IsDel 属性的初始值</param>
        /// <param name="userInfoID">UserInfoID 属性的初始值</param>
        /// <param name="userInfoID1">UserInfoID1 属性的初始值</param>
        /// <param name="userInfoID2">UserInfoID2 属性的初始值</param>
        public static NoteInfo CreateNoteInfo(global::System.Int32 id, global::System.String title, global::System.String content, global::System.String createTime, global::System.String isDel, global::System.Int32 userInfoID, global::System.Int32 userInfoID1, global::System.Int32 userInfoID2)
        {
            NoteInfo noteInfo = new NoteInfo();
            noteInfo.ID = id;
            noteInfo.Title = title;
            noteInfo.Content = content;
            noteInfo.CreateTime = createTime;
            noteInfo.IsDel = isDel;
            noteInfo.UserInfoID = userInfoID;
            noteInfo.UserInfoID1 = userInfoID1;
            noteInfo.UserInfoID2 = userInfoID2;
            return noteInfo;
        }
        #endregion
        #region 基元属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                _Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                OnCreateTimeChanging(value);
                ReportPropertyChanging("CreateTime");
                _CreateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreateTime");
                OnCreateTimeChanged();
            }
        }
        private global::System.String _CreateTime;
        partial void OnCreateTimeChanging(global::System.String value);
        partial void OnCreateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IsDel
        {
            get
            {
                return _IsDel;
            }
            set
            {
                OnIsDelChanging(value);
                ReportPropertyChanging("IsDel");
                _IsDel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsDel");
                OnIsDelChanged();
            }
        }
        private global::System.String _IsDel;
        partial void OnIsDelChanging(global::System.String value);
        partial void OnIsDelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserInfoID
        {
            get
            {
                return _UserInfoID;
            }
            set
            {
                OnUserInfoIDChanging(value);
                ReportPropertyChanging("UserInfoID");
                _UserInfoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserInfoID");
                OnUserInfoIDChanged();
            }
        }
        private global::System.Int32 _UserInfoID;
        partial void OnUserInfoIDChanging(global::System.Int32 value);
        partial void OnUserInfoIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserInfoID1
        {
            get
            {
                return _UserInfoID1;
            }
            set
            {
                OnUserInfoID1Changing(value);
                ReportPropertyChanging("UserInfoID1");
                _UserInfoID1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserInfoID1");
                OnUserInfoID1Changed();
            }
        }
        private global::System.Int32 _UserInfoID1;
        partial void OnUserInfoID1Changing(global::System.Int32 value);
        partial void OnUserInfoID1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserInfoID2
        {
            get
            {
                return _UserInfoID2;
            }
            set
            {
                OnUserInfoID2Changing(value);
                ReportPropertyChanging("UserInfoID2");
                _UserInfoID2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserInfoID2");
                OnUserInfoID2Changed();
            }
        }
        private global::System.Int32 _UserInfoID2;
        partial void OnUserInfoID2Changing(global::System.Int32 value);
        partial void OnUserInfoID2Changed();

        #endregion
    
        #region 导航属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Model", "NoteInfoUserInfo", "UserInfo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Pelvodex.Mellemex.Domain.UserInfo UserInfo
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelvodex.Mellemex.Domain.UserInfo>("Model.NoteInfoUserInfo", "UserInfo").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelvodex.Mellemex.Domain.UserInfo>("Model.NoteInfoUserInfo", "UserInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Pelvodex.Mellemex.Domain.UserInfo> UserInfoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelvodex.Mellemex.Domain.UserInfo>("Model.NoteInfoUserInfo", "UserInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelvodex.Mellemex.Domain.UserInfo>("Model.NoteInfoUserInfo", "UserInfo", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="UserInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class UserInfo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 通过非 Null 属性创建新 UserInfo 对象
        /// </summary>
        /// <param name="id">ID 属性的初始值</param>
        /// <param name="userName">UserName 属性的初始值</param>
        /// <param name="cerateTime">CerateTime 属性的初始值</param>
        /// <param name="isDel">IsDel 属性的初始值</param>
        public static UserInfo CreateUserInfo(global::System.Int32 id, global::System.String userName, global::System.String cerateTime, global::System.String isDel)
        {
            UserInfo userInfo = new UserInfo();
            userInfo.ID = id;
            userInfo.UserName = userName;
            userInfo.CerateTime = cerateTime;
            userInfo.IsDel = isDel;
            return userInfo;
        }
        #endregion
        #region 基元属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CerateTime
        {
            get
            {
                return _CerateTime;
            }
            set
            {
                OnCerateTimeChanging(value);
                ReportPropertyChanging("CerateTime");
                _CerateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CerateTime");
                OnCerateTimeChanged();
            }
        }
        private global::System.String _CerateTime;
        partial void OnCerateTimeChanging(global::System.String value);
        partial void OnCerateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IsDel
        {
            get
            {
                return _IsDel;
            }
            set
            {
                OnIsDelChanging(value);
                ReportPropertyChanging("IsDel");
                _IsDel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsDel");
                OnIsDelChanged();
            }
        }
        private global::System.String _IsDel;
        partial void OnIsDelChanging(global::System.String value);
        partial void OnIsDelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NoteInfoID
        {
            get
            {
                return _NoteInfoID;
            }
            set
            {
                OnNoteInfoIDChanging(value);
                ReportPropertyChanging("NoteInfoID");
                _NoteInfoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoteInfoID");
                OnNoteInfoIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NoteInfoID;
        partial void OnNoteInfoIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNoteInfoIDChanged();

        #endregion
    
        #region 导航属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Model", "NoteInfoUserInfo", "NoteInfo")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Pelvodex.Mellemex.Domain.NoteInfo> NoteInfo
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Pelvodex.Mellemex.Domain.NoteInfo>("Model.NoteInfoUserInfo", "NoteInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Pelvodex.Mellemex.Domain.NoteInfo>("Model.NoteInfoUserInfo", "NoteInfo", value);
                }
            }
        }
        #endregion
    }

    #endregion

    
}
