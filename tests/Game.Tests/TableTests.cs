using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Games.Table;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    public class TableTests : IDisposable
    {
        // Header lines of Table/FellowPoint.txt: column names, column types, a description line.
        const string FellowPointHeader = "ID\tDESC\tFREEPOINT\tPAYPOINT\nINT\tSTRING\tINT\tINT\n#ID\tDESC\tFREEPOINT\tPAYPOINT\n";

        readonly string m_Persistent;
        readonly string m_Resources;


        public TableTests()
        {
            EnginePlayer.Reset();
            string data = Path.Combine(RepoRoot(), "data");
            m_Resources = Path.Combine(data, "Resources");
            m_Persistent = Path.Combine(Path.GetTempPath(), "tabletests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, m_Resources);
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            Directory.Delete(m_Persistent, true);
            // The shipped rows again, for the tests after these.
            TableManager.InitTable_FellowPoint();
            TableManager.InitTable_GemSetAttr();
        }

        // A downloaded table under persistentDataPath/ResData/Table wins over the shipped one.
        void WriteDownloadedTable(string name, string text)
        {
            string dir = Path.Combine(m_Persistent, "ResData", "Table");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
        }

        [Fact]
        public void InitTableLoadsTheShippedTables()
        {
            Assert.True(new TableManager().InitTable());

            // Every table file a Tab_ class names is shipped, so none of them loads empty for want of a file.
            foreach (Type t in typeof(TableManager).Assembly.GetTypes())
            {
                MethodInfo file = t.Namespace == "Games.Table" && t.Name.StartsWith("Tab_")
                    ? t.GetMethod("GetInstanceFile", BindingFlags.Public | BindingFlags.Static) : null;
                if (null != file)
                {
                    string path = Path.Combine(m_Resources, "Bundle", (string)file.Invoke(null, null));
                    Assert.True(File.Exists(path), path);
                }
            }
        }

        [Fact]
        public void GetByIdGivesTheRowsOfATableFile()
        {
            // Row 2 continues key 7 and repeats the cells it leaves blank; a comment line is
            // skipped; blank number cells of a keyed row read as 0.
            WriteDownloadedTable("FellowPoint.txt", FellowPointHeader +
                "7\tfirst\t10\t20\r\n" +
                "\t\t\t25\n" +
                "# not a row\n" +
                "\n" +
                "8\t\t\t\n");

            Assert.True(TableManager.InitTable_FellowPoint());

            Tab_FellowPoint first = TableManager.GetFellowPointByID(7, 0);
            Assert.Equal(7, first.Id);
            Assert.Equal(10, first.FreePoint);
            Assert.Equal(20, first.PayPoint);
            Tab_FellowPoint second = TableManager.GetFellowPointByID(7, 1);
            Assert.Equal(7, second.Id);
            Assert.Equal(10, second.FreePoint);
            Assert.Equal(25, second.PayPoint);
            Assert.Null(TableManager.GetFellowPointByID(7, 2));
            Assert.Equal(0, TableManager.GetFellowPointByID(8, 0).PayPoint);
            Assert.Equal(2, TableManager.GetFellowPoint().Count);
        }

        [Fact]
        public void GemSetAttrRowGivesItsTwoAttributePairs()
        {
            // The shipped file (header lines only) with one row: ATTRTYPE1 VALUE1 ATTRTYPE2 VALUE2 alternate.
            WriteDownloadedTable("GemSetAttr.txt", File.ReadAllText(Path.Combine(m_Resources, "Bundle", Tab_GemSetAttr.GetInstanceFile())) +
                "1\tset\t0\t3\t3\t5\t100\t6\t200\n");
            Assert.True(TableManager.InitTable_GemSetAttr());
            Tab_GemSetAttr row = TableManager.GetGemSetAttrByID(1, 0);

            // GemLogic.JoinGemAttrTotalString's loop.
            List<string> pairs = new List<string>();
            for (int i = 0; i < row.getAttrTypeCount(); ++i)
                pairs.Add(row.GetAttrTypebyIndex(i) + "+" + row.GetAttrValuebyIndex(i));

            Assert.Equal(new[] { "5+100", "6+200" }, pairs);
        }

        [Fact]
        public void TablePartsAreReadInTurn()
        {
            // Part "-1" holds only rows: the header lines are those of part 0.
            WriteDownloadedTable("FellowPoint.txt", FellowPointHeader + "1\ta\t1\t1\n");
            WriteDownloadedTable("FellowPoint-1.txt", "2\tb\t2\t2\n");

            Assert.True(TableManager.InitTable_FellowPoint());

            Assert.Equal(2, TableManager.GetFellowPointByID(2, 0).FreePoint);
        }

        [Fact]
        public void RowWithWrongCellCountRaisesTableExceptionNamingTheFile()
        {
            WriteDownloadedTable("FellowPoint.txt",
                "ID\tDESC\tFREEPOINT\tPAYPOINT\tMORE\nINT\tSTRING\tINT\tINT\tINT\n#\n" +
                "7\tfirst\t10\t20\t30\n");

            TableException e = Assert.Throws<TableException>(() => TableManager.InitTable_FellowPoint());

            Assert.Contains("Table/FellowPoint.txt", e.Message);
        }

        [Fact]
        public void MissingTableFileGivesNoRows()
        {
            // ReaderPList reads no file at all as a table without rows, not as a failure.
            Dictionary<int, List<object>> rows = new Dictionary<int, List<object>>();

            Assert.True(TableManager.ReaderPList("Table/NoSuchTable.txt", (values, key, hash) => hash[key] = new List<object>(), rows));

            Assert.Empty(rows);
        }
    }
}
