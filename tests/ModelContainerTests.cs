using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using Pelvodex.Mellemex.Domain;
using Xunit;

public class ModelContainerTests
{
    static readonly string Configured = ConfigurationManager.ConnectionStrings["ModelContainer"].ConnectionString;

    // Makes the database file anew from the schema script and returns its EntityClient connection string.
    static string FreshDatabase(string file)
    {
        File.Delete(file);
        var builder = new EntityConnectionStringBuilder(Configured) { ProviderConnectionString = "Data Source=" + file };
        using (var context = new ModelContainer(builder.ConnectionString))
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityModel.sql")));
        return builder.ConnectionString;
    }

    static NoteInfo Note(string title, string isDel)
    {
        return NoteInfo.CreateNoteInfo(0, title, "content of " + title, "2026-12-13", isDel, 0, 0, 0);
    }

    [Fact]
    public void UsersGetTheirIdFromTheDatabaseAndAreReadBackByName()
    {
        FreshDatabase("tests.db");
        int annId;
        using (var context = new ModelContainer())
        {
            var ann = UserInfo.CreateUserInfo(0, "ann", "2026-12-13", "0");
            context.AddToUserInfo(ann);
            context.UserInfo.AddObject(new UserInfo { UserName = "bob", IsDel = "0" });
            context.SaveChanges();
            annId = ann.ID;
            Assert.NotEqual(0, annId);
        }
        using (var context = new ModelContainer())
        {
            var ann = context.UserInfo.Where(u => u.UserName == "ann").Single();
            Assert.Equal(annId, ann.ID);
            Assert.Equal("2026-12-13", ann.CerateTime);
            Assert.Equal(2, context.UserInfo.Select(u => u.ID).Distinct().Count());
        }
    }
}
