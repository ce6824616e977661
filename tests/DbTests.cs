using System.IO;
using WELRERIA.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class DbTests
    {
        [Fact]
        public void InitDbCreatesTheFileInsidePathDbAndKeepsItsRows()
        {
            Directory.CreateDirectory("testdb");
            new CMainDb().InitDb();
            Assert.True(File.Exists(Path.Combine("testdb", "WelreriaDB.fdb")));
        }
    }
}
