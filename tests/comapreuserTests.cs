using System.Diagnostics;
using System.IO;
using Xunit;

namespace tetslogin
{
    public class comapreuserTests
    {
        public comapreuserTests()
        {
            foreach (string db in new[] { "appdb.db", "Users.db" })
            {
                File.Delete(db);
                Process.Start("sqlite3", db + " \".read users.sql\" \"INSERT INTO users VALUES('ann','pw','a@b.c')\"").WaitForExit();
            }
        }

        [Fact]
        public void LogIn()
        {
            Assert.Equal(50, comapreuser.compare("ann", "pw"));
            Assert.Equal(-1, comapreuser.compare("ann", "wrong"));
            Assert.Equal(-1, comapreuser.compare(null, null));
        }

        [Fact]
        public void EmailTaken()
        {
            Assert.Equal(50, comapreuser.compare("a@b.c"));
            Assert.Equal(-1, comapreuser.compare("x@b.c"));
        }

        [Fact]
        public void NameTaken()
        {
            Assert.Equal(50, comapreuser.compare2("ann"));
            Assert.Equal(-1, comapreuser.compare2("bob"));
        }
    }
}
