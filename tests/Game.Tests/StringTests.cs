/*
 * Checks StrDictionary's lookups against a string table that each test writes as a downloaded
 * table in its own temp persistent folder and then reloads with InitTable_StrDictionary. Dispose
 * deletes the folder and reloads the table, so later tests see the shipped rows again.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Games.Table;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// StrDictionary reads its text from the string dictionary table (a downloaded copy under
    /// persistentDataPath/ResData/Table wins over the shipped one, as TableManager reads it).
    /// </summary>
    public class StringTests : IDisposable
    {
        /// <summary>
        /// Three header lines: names, types and a '#' description line. Rows follow as
        /// tab-separated ID, DESC and text.
        /// </summary>
        const string Header = "ID\tDESC\tSTRDICTIONARY\nINT\tSTRING\tSTRING\n#ID\tDESC\tSTRDICTIONARY\n";

        readonly string m_Persistent;


        public StringTests()
        {
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "stringtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));
        }

        public void Dispose()
        {
            Directory.Delete(m_Persistent, true);
            // The shipped rows again, for the tests after these.
            TableManager.InitTable_StrDictionary();
        }

        void LoadDictionary(string rows)
        {
            string dir = Path.Combine(m_Persistent, "ResData", "Table");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "StrDictionary.txt"), Header + rows);
            Assert.True(TableManager.InitTable_StrDictionary());
        }

        [Fact]
        public void ClientKeyIsReplacedByItsRowAndFormattedWithTheArguments()
        {
            // The key form #{1219} picks row 1219, whose {0} and {1} take 35 and "Qingyun";
            // GetDicByID gives the unformatted text.
            LoadDictionary("1219\tlevel\tLevel {0} ({1})\n");

            Assert.Equal("Level 35 (Qingyun)", StrDictionary.GetClientDictionaryString("#{1219}", 35, "Qingyun"));
            Assert.Equal("Level {0} ({1})", StrDictionary.GetDicByID(1219));
        }

        [Fact]
        public void ServerTextCarriesItsArgumentsAfterStars()
        {
            LoadDictionary("5672\twhisper\t{0} says to you: {1}\n6544\tgift\ta gift\n");

            // Arguments may be keys themselves; text around a key is kept.
            Assert.Equal("Tom says to you: a gift", StrDictionary.GetServerDictionaryFormatString("#{5672}*Tom*#{6544}"));
            // Colour tags around a key stay in place, and text without a key comes back unchanged.
            Assert.Equal("[FF0000]a gift[-]", StrDictionary.GetServerDictionaryFormatString("[FF0000]#{6544}[-]"));
            Assert.Equal("no key here", StrDictionary.GetServerDictionaryFormatString("no key here"));
        }

        [Fact]
        public void MissingIdGivesEmptyTextAndBadFormatIsLeftAsItIs()
        {
            LoadDictionary("7000\tbroken\tonly {0} and {3}\n");

            // An unknown ID gives the empty string, not null.
            Assert.Equal(string.Empty, StrDictionary.GetDicByID(424242));
            // {3} has no matching argument, since only one is given, and the text comes back
            // unformatted.
            Assert.Equal("only {0} and {3}", StrDictionary.GetClientDictionaryString("#{7000}", "one"));
        }
    }
}
