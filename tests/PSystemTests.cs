/*
 * Integration tests that run against a live MySQL database through the data context. Each step
 * opens a fresh context, so assertions read committed rows rather than objects the context is
 * already tracking. Praiser IDs are random GUID prefixes, so a run does not clash with rows left
 * by earlier runs. Comment IDs come from a shared counter that starts at a random offset.
 */
namespace PraiseSystem.Tests
{
	using System;
	using System.Linq;
	using MySqlConnector;
	using Xunit;

	public class PSystemTests
	{
		/// <summary>
		/// Shared by every test in the class and pre-incremented before each insert, so IDs are
		/// distinct within a run; across runs a clash is only unlikely.
		/// </summary>
		private static int lastCommentID = new Random().Next(1 << 30);

		private static PSystemDataContext Open()
		{
			return new PSystemDataContext(new MySqlConnection("Server=127.0.0.1;Port=14330;User ID=psystem;Password=psystem;Database=dbo"));
		}

		private static string NewID()
		{
			// The "N" format gives 32 hex digits without hyphens, and the first ten are kept.
			return Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>
		/// Commits at once, so each comment is stored before the next one is added, and returns the
		/// tracked entity so callers can read its ID or change it.
		/// </summary>
		private static Comment Praise(PSystemDataContext db, string from, string to, string text, DateTime date)
		{
			Comment comment = new Comment { CommentID = ++lastCommentID, PraiserID = from, ToPraiserID = to, DoRight = text, PraiseDate = date };
			db.Comments.InsertOnSubmit(comment);
			db.SubmitChanges();
			return comment;
		}

		[Fact]
		public void PraiserIsRegisteredFoundAndDeleted()
		{
			string id = NewID();
			using (PSystemDataContext db = Open())
			{
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = id, PraiserName = "Hanako", Profile = "cook" });
				db.SubmitChanges();
			}
			using (PSystemDataContext db = Open())
			{
				Praiser praiser = db.Praisers.Single(p => p.PraiserID == id);
				Assert.Equal("Hanako", praiser.PraiserName.Trim());
				db.Praisers.DeleteOnSubmit(praiser);
				db.SubmitChanges();
			}
			using (PSystemDataContext db = Open())
			{
				Assert.Null(db.Praisers.SingleOrDefault(p => p.PraiserID == id));
			}
		}

		[Fact]
		public void PraiserWithoutNameOrWithUsedIDIsRefused()
		{
			string id = NewID();
			using (PSystemDataContext db = Open())
			{
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = id });
				// The insert without a name must be rejected by the database; the failed context
				// is then discarded, so the same ID is still free for the next insert.
				Assert.ThrowsAny<MySqlException>(() => db.SubmitChanges());
			}
			using (PSystemDataContext db = Open())
			{
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = id, PraiserName = "first" });
				db.SubmitChanges();
			}
			using (PSystemDataContext db = Open())
			{
				db.Praisers.InsertOnSubmit(new Praiser { PraiserID = id, PraiserName = "second" });
				// The ID now already exists, so this second insert must fail on the duplicate key.
				Assert.ThrowsAny<MySqlException>(() => db.SubmitChanges());
			}
		}

		[Fact]
		public void ReceivedCommentsAreListedNewestFirst()
		{
			string from = NewID(), to = NewID();
			using (PSystemDataContext db = Open())
			{
				Praise(db, from, to, "old", new DateTime(2026, 1, 1, 9, 0, 0));
				Praise(db, from, to, "new", new DateTime(2026, 1, 1, 18, 0, 0));
				// A comment in the opposite direction checks that the receiver filter excludes
				// comments the praiser sent.
				Praise(db, to, from, "other way", new DateTime(2026, 3, 1));
			}
			using (PSystemDataContext db = Open())
			{
				// Sorting by date in descending order puts the later "new" comment before "old".
				string[] texts = db.Comments.Where(c => c.ToPraiserID == to).OrderByDescending(c => c.PraiseDate).Select(c => c.DoRight).ToArray();
				Assert.Equal(new[] { "new", "old" }, texts);
			}
		}

		[Fact]
		public void WithdrawnCommentIsGoneFromLiveCommentsInNewContext()
		{
			string from = NewID(), to = NewID();
			int kept, withdrawn;
			using (PSystemDataContext db = Open())
			{
				kept = Praise(db, from, to, "kept", new DateTime(2026, 1, 1)).CommentID;
				Comment comment = Praise(db, from, to, "withdrawn", new DateTime(2026, 2, 1));
				withdrawn = comment.CommentID;
				// The context is still tracking this entity, so submitting writes only the flag
				// change to the existing row.
				comment.DeleteFlag = true;
				db.SubmitChanges();
			}
			using (PSystemDataContext db = Open())
			{
				// The flagged row still exists but drops out of the live list, which shows the
				// flag was stored.
				Assert.Equal(new[] { kept }, db.Comments.Where(c => c.ToPraiserID == to && !c.DeleteFlag).Select(c => c.CommentID).ToArray());
				Assert.True(db.Comments.Single(c => c.CommentID == withdrawn).DeleteFlag);
			}
		}
	}
}
