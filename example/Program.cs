/*
 * Main needs three arguments, then opens one context that builds the schema when the database has
 * no objects, finds the user by name or adds one, adds the note linked to that user and saves. A
 * second context then reads all notes back.
 */
using System;
using System.IO;
using System.Linq;
using Pelvodex.Mellemex.Domain;

// Adds a note for a user (made when new) and lists every note with its user's name.
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.WriteLine("usage: dotnet run --project example -- USER TITLE CONTENT");
            return 1;
        }
        using (var context = new ModelContainer())
        {
            // A count of zero in sqlite_master means no table exists yet, so the schema script
            // runs only on the first use of the file.
            if (context.ExecuteStoreQuery<int>("SELECT count(*) FROM sqlite_master").Single() == 0)
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityModel.sql")));
            string name = args[0], now = DateTime.Now.ToString("s");
            var user = context.UserInfo.Where(u => u.UserName == name).FirstOrDefault();
            if (user == null)
            {
                user = UserInfo.CreateUserInfo(0, name, now, "0");
                context.AddToUserInfo(user);
            }
            var note = NoteInfo.CreateNoteInfo(0, args[1], args[2], now, "0", 0, 0, 0);
            note.UserInfo = user;
            context.AddToOrderInfo(note);
            context.SaveChanges();
        }
        // A fresh context reads from the database rather than the first context's cache, so the
        // listing shows what was saved.
        using (var context = new ModelContainer())
            foreach (var note in context.OrderInfo.ToList())
                Console.WriteLine("{0}: {1} - {2}", note.UserInfo.UserName, note.Title, note.Content);
        return 0;
    }
}
