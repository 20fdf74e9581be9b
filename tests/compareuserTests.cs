/*
 * Checks compareuser against one known user: xUnit builds a new instance for each test, so the
 * constructor rebuilds both databases every time, and each test expects 50 for a match and -1
 * otherwise.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace tetslogin
{
    public class compareuserTests
    {
        public compareuserTests()
        {
            foreach (string db in new[] { "appdb.db", "Users.db" })
            {
                File.Delete(db);
                // WaitForExit keeps the test from querying before sqlite3 has created the table
                // from users.sql and inserted the row.
                Process.Start("sqlite3", db + " \".read users.sql\" \"INSERT INTO users VALUES('ann','pw','a@b.c')\"").WaitForExit();
            }
        }

        [Fact]
        public void LogIn()
        {
            Assert.Equal(50, compareuser.compare("ann", "pw"));
            Assert.Equal(-1, compareuser.compare("ann", "wrong"));
            Assert.Equal(-1, compareuser.compare(null, null));
        }

        [Fact]
        public void EmailTaken()
        {
            Assert.Equal(50, compareuser.compare("a@b.c"));
            Assert.Equal(-1, compareuser.compare("x@b.c"));
        }

        [Fact]
        public void NameTaken()
        {
            Assert.Equal(50, compareuser.compare2("ann"));
            Assert.Equal(-1, compareuser.compare2("bob"));
        }
    }
}
