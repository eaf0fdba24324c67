/*
 * Tests ModelContainer against SQLite files. Each database test first rebuilds its file with
 * FreshDatabase, writes through one context, and checks the result through a new context, so
 * values come from the database and not from tracked objects. Tests that use the parameterless
 * constructor assume that the configured connection names tests.db, the file they rebuild. One
 * test checks the null rules in memory before it checks the database.
 */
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
    /// <summary>
    /// Read once, when the class is first used. FreshDatabase keeps this string's model metadata
    /// and provider and replaces only the store connection string.
    /// </summary>
    static readonly string Configured = ConfigurationManager.ConnectionStrings["ModelContainer"].ConnectionString;

    // Makes the database file anew from the schema script and returns its EntityClient connection string.
    static string FreshDatabase(string file)
    {
        // File.Delete does nothing when the file is missing, so the first run works, and every
        // later run starts from an empty database.
        File.Delete(file);
        // For example, the file notes.db gives the provider string "Data Source=notes.db".
        var builder = new EntityConnectionStringBuilder(Configured) { ProviderConnectionString = "Data Source=" + file };
        // The script runs over the context's store connection before any entity query, because the
        // new file has no tables.
        using (var context = new ModelContainer(builder.ConnectionString))
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityModel.sql")));
        return builder.ConnectionString;
    }

    /// <summary>
    /// Builds an unsaved note with ID 0, content taken from the title, so "first" gets "content of
    /// first", and the three trailing numeric arguments set to zero.
    /// </summary>
    static NoteInfo Note(string title, string isDel)
    {
        return NoteInfo.CreateNoteInfo(0, title, "content of " + title, "2026-12-13", isDel, 0, 0, 0);
    }

    [Fact]
    public void TheThreeConstructorsReachTheSameData()
    {
        string connection = FreshDatabase("tests.db");
        // The parameterless constructor uses the configured connection, so this test depends on it
        // pointing at the tests.db file that was just rebuilt.
        using (var context = new ModelContainer())
        {
            context.AddToUserInfo(new UserInfo { UserName = "ann", IsDel = "0" });
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
            Assert.Equal("ann", context.UserInfo.Single().UserName);
        // The caller opens this EntityConnection itself, and the using block disposes it after the
        // context.
        using (var entityConnection = new EntityConnection(connection))
        {
            entityConnection.Open();
            using (var context = new ModelContainer(entityConnection))
                Assert.Equal("ann", context.UserInfo.Single().UserName);
        }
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
            // ann starts with ID 0 from CreateUserInfo, so a nonzero ID after SaveChanges shows
            // that the key generated by the database was copied back.
            annId = ann.ID;
            Assert.NotEqual(0, annId);
        }
        using (var context = new ModelContainer())
        {
            var ann = context.UserInfo.Where(u => u.UserName == "ann").Single();
            Assert.Equal(annId, ann.ID);
            Assert.Equal("2026-12-13", ann.CerateTime);
            // Both users were created with ID 0, so two distinct IDs show that each one got its
            // own key.
            Assert.Equal(2, context.UserInfo.Select(u => u.ID).Distinct().Count());
        }
    }

    [Fact]
    public void NotesAreSavedAndReadBackByTitleAndByIsDel()
    {
        string connection = FreshDatabase("notes.db");
        using (var context = new ModelContainer(connection))
        {
            context.AddToOrderInfo(Note("first", "0"));
            context.OrderInfo.AddObject(Note("second", "1"));
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
        {
            var first = context.OrderInfo.Where(n => n.Title == "first").Single();
            Assert.Equal("content of first", first.Content);
            Assert.NotEqual(0, first.ID);
            // Only "second" was saved with IsDel "1", so Single succeeds only if the filter leaves
            // exactly that row.
            Assert.Equal("second", context.OrderInfo.Where(n => n.IsDel == "1").Single().Title);
        }
    }

    [Fact]
    public void ANotesUserAndAUsersNotesLoadLazily()
    {
        string connection = FreshDatabase("links.db");
        int annId;
        using (var context = new ModelContainer(connection))
        {
            var ann = new UserInfo { UserName = "ann", IsDel = "0" };
            var first = Note("first", "0");
            // Setting the navigation property makes the note bring ann into the context, so ann
            // needs no AddToUserInfo call.
            first.UserInfo = ann;
            context.AddToOrderInfo(first);
            context.SaveChanges();
            annId = ann.ID;
            var second = Note("second", "0");
            // The second note links by its foreign key value instead of by the navigation
            // property.
            second.UserInfoID = annId;
            context.AddToOrderInfo(second);
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
        {
            var first = context.OrderInfo.Where(n => n.Title == "first").Single();
            Assert.Equal(annId, first.UserInfoID);
            // Nothing loaded first.UserInfo explicitly, so reading it must load it lazily, and
            // IsLoaded then confirms that it did.
            Assert.Equal("ann", first.UserInfo.UserName);
            Assert.True(first.UserInfoReference.IsLoaded);
        }
        using (var context = new ModelContainer(connection))
        {
            var ann = context.UserInfo.Single();
            // Both ways of linking must end up in the same collection; sorting makes the check
            // independent of row order.
            Assert.Equal(new[] { "first", "second" }, ann.NoteInfo.Select(n => n.Title).OrderBy(t => t));
        }
    }

    [Fact]
    public void RequiredFieldsRefuseNullAndTheOthersTakeIt()
    {
        var note = Note("title", "0");
        // These setters throw before any database access, so these checks need no context.
        Assert.Throws<ConstraintException>(() => note.Title = null);
        Assert.Throws<ConstraintException>(() => note.Content = null);
        Assert.Throws<ConstraintException>(() => note.CreateTime = null);
        Assert.Throws<ConstraintException>(() => note.IsDel = null);
        Assert.Throws<ConstraintException>(() => new UserInfo().IsDel = null);
        Assert.Throws<ConstraintException>(() => NoteInfo.CreateNoteInfo(0, null, "content", "2026-12-13", "0", 0, 0, 0));

        string connection = FreshDatabase("nulls.db");
        using (var context = new ModelContainer(connection))
        {
            // UserName and CerateTime accept null both in the factory and in the database.
            // NoteInfoID is never set and reads back null.
            context.AddToUserInfo(UserInfo.CreateUserInfo(0, null, null, "0"));
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
        {
            var user = context.UserInfo.Single();
            Assert.Null(user.UserName);
            Assert.Null(user.CerateTime);
            Assert.Null(user.NoteInfoID);
        }
    }

    [Fact]
    public void EditedRowsChangeAndDeletedRowsAreGone()
    {
        string connection = FreshDatabase("edits.db");
        using (var context = new ModelContainer(connection))
        {
            var ann = new UserInfo { UserName = "ann", IsDel = "0" };
            // The notes are never added on their own; linking them to ann puts them into the
            // context when ann is added.
            Note("kept", "0").UserInfo = ann;
            Note("gone", "0").UserInfo = ann;
            context.AddToUserInfo(ann);
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
        {
            var ann = context.UserInfo.Single();
            ann.UserName = "anne";
            ann.NoteInfo.Single(n => n.Title == "kept").Content = "edited";
            // DeleteObject only marks the note; the following SaveChanges writes the rename, the
            // edit and the delete in one call.
            context.DeleteObject(ann.NoteInfo.Single(n => n.Title == "gone"));
            context.SaveChanges();
        }
        using (var context = new ModelContainer(connection))
        {
            // Single proves that only the kept note remains, and its content shows that the edit
            // was saved.
            Assert.Equal("edited", context.OrderInfo.Single().Content);
            Assert.Equal("anne", context.UserInfo.Single().UserName);
        }
    }
}
