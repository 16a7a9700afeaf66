/*
 * Adds two praisers and two comments from one praiser to the other, then lists the receiver's live
 * comments newest first. It then withdraws one comment by setting its delete flag and lists again.
 * Withdrawal updates the row rather than removing it, so only the filter in Print hides it.
 */
namespace PraiseSystem.Example
{
	using System;
	using System.Linq;
	using MySqlConnector;

	public static class Program
	{
		public static void Main()
		{
			using (PSystemDataContext db = new PSystemDataContext(new MySqlConnection("Server=127.0.0.1;Port=14330;User ID=psystem;Password=psystem;Database=dbo")))
			{
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = "taro", PraiserName = "Taro" });
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = "hanako", PraiserName = "Hanako" });
				// The nullable cast makes Max return null on an empty table, so the first ID is 1;
				// with a current maximum of 41, the two new comments get 42 and 43.
				int nextID = (db.Comments.Max(c => (int?)c.CommentID) ?? 0) + 1;
				db.Comments.InsertOnSubmit(new Comment { CommentID = nextID, PraiserID = "taro", ToPraiserID = "hanako", DoRight = "Thanks for the review.", PraiseDate = DateTime.Today.AddHours(9) });
				db.Comments.InsertOnSubmit(new Comment { CommentID = nextID + 1, PraiserID = "taro", ToPraiserID = "hanako", DoRight = "Great talk today.", PraiseDate = DateTime.Today.AddHours(17) });
				db.SubmitChanges();
				Print(db, "Comments to hanako:");
				// Single throws unless exactly one row matches, and the ID was just inserted.
				db.Comments.Single(c => c.CommentID == nextID).DeleteFlag = true;
				db.SubmitChanges();
				Print(db, "Live comments to hanako after one is withdrawn:");
			}
		}

		private static void Print(PSystemDataContext db, string title)
		{
			Console.WriteLine(title);
			// Flagged comments are left out, and the rest are sorted by PraiseDate with the latest
			// first.
			foreach (Comment comment in db.Comments.Where(c => c.ToPraiserID == "hanako" && !c.DeleteFlag).OrderByDescending(c => c.PraiseDate))
			{
				Console.WriteLine(comment.PraiserID.Trim() + ": " + comment.DoRight);
			}
		}
	}
}
