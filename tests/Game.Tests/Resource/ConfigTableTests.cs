/*
 * Builds config table files, writes them under the Resources folder, and checks what the table
 * classes, GameDataBinService and Localize read back from them. The row builders return actions
 * that write one row's fields into a TdrWriteBuf. ResourceFiles.Table then frames each row with
 * its length and puts a header in front. Each test writes its files before the first read of them,
 * so the lookups see exactly the rows written here.
 */
using System;
using Assets.Plugins.Common;
using ResData;
using tsf4g_tdr_csharp;
using Xunit;

namespace Game.Tests.Resource
{
    public class ConfigTableTests
    {
        /// <summary>
        /// Fields go in the order the ResChatPhizCfg rows are read: id, input code, sprite name,
        /// then a fixed int. Strings go through ResourceFiles.CString, so each carries its byte
        /// count.
        /// </summary>
        private static Action<TdrWriteBuf> Phiz(uint id, string code, string sprite)
        {
            return b => { b.writeUInt32(id); ResourceFiles.CString(b, code); ResourceFiles.CString(b, sprite); b.writeInt32(1); };
        }

        /// <summary>
        /// Keep the byte widths as written: a wrong width shifts every later field, and the scores
        /// read back by the assertions below would no longer match.
        /// </summary>
        private static Action<TdrWriteBuf> Mineral(uint id, byte type, uint score)
        {
            return b => { b.writeUInt32(id); b.writeUInt8(10); b.writeUInt8(type); b.writeUInt32(score); b.writeUInt8(0); b.writeUInt32(7); };
        }

        [Fact]
        public void ChatPhizTableLoadsThroughTheResourceService()
        {
            // Ids 2 and 9 share the input code /cry, so the lookup by input code below can show
            // which duplicate wins.
            ResourceFiles.WriteResource("Databin/Global/Chat/ChatPhizCfg.bytes",
                ResourceFiles.Table(3, Phiz(1, "/smile", "face_smile"), Phiz(2, "/cry", "face_cry"), Phiz(9, "/cry", "face_cry2")));
            ResourceFiles.WriteResource("Databin/Global/UnionMinor/ResUnionMinerMineralConf.bytes",
                ResourceFiles.Table(2, Mineral(5, 1, 100), Mineral(6, 2, 200)));

            GameDataBinService service = GameDataBinService.GetInstance();
            DatabinTable<ResChatPhizCfg, uint> table = service.ResChatPhizCfgData;
            Assert.Equal(3, table.count);
            Assert.Equal("face_cry", table.GetDataByKey(2).szSpriteName);
            Assert.Equal(1u, table.GetDataByIndex(0).dwID);
            // A key that no row has, and index 3 when only 0 to 2 exist, are both expected to give
            // null rather than throw.
            Assert.Null(table.GetDataByKey(4));
            Assert.Null(table.GetDataByIndex(3));
            Assert.Equal(1u, service.GetPhizCfgByInputCode("/smile").dwID);
            // With two rows for /cry, the later row, id 9, is the one expected back.
            Assert.Equal(9u, service.GetPhizCfgByInputCode("/cry").dwID);
            Assert.Null(service.GetPhizCfgByInputCode("/none"));

            Assert.Equal(200u, service.ResUnionMinerConf.GetDataByKey(6).dwScore);
            // Reads the same mineral file keyed on the pair dwID and bType, so (5, 1) matches the
            // row written as Mineral(5, 1, 100) and (5, 2) matches nothing.
            DatabinDoubleKeyTable<ResUnionMinerMineralConf> byTwoKeys = new DatabinDoubleKeyTable<ResUnionMinerMineralConf>(
                "Databin/Global/UnionMinor/ResUnionMinerMineralConf.bytes", "dwID", "bType");
            Assert.Equal(100u, byTwoKeys.GetDataByKey(5, 1).dwScore);
            Assert.Null(byTwoKeys.GetDataByKey(5, 2));
        }

        [Fact]
        public void ShortFileGivesNoRowsAndBadHeaderLeavesTableUnloaded()
        {
            // 100 zero bytes is less than the 136-byte header that Table writes, and such a file
            // is expected to give a table with no rows.
            ResourceFiles.WriteResource("Databin/Test/Short.bytes", new byte[100]);
            DatabinTable<ResChatPhizCfg, uint> shortTable = new DatabinTable<ResChatPhizCfg, uint>("Databin/Test/Short.bytes", "dwID");
            Assert.Equal(0, shortTable.count);

            // A count of -1 in the header is expected to leave the table marked unloaded, with
            // lookups giving null.
            ResourceFiles.WriteResource("Databin/Test/BadHeader.bytes", ResourceFiles.Table(-1, Phiz(1, "/a", "a")));
            DatabinTable<ResChatPhizCfg, uint> badTable = new DatabinTable<ResChatPhizCfg, uint>("Databin/Test/BadHeader.bytes", "dwID");
            Assert.False(badTable.isLoaded);
            Assert.Null(badTable.GetDataByKey(1));

            // No file is written for this path, so the table stays unloaded.
            DatabinTable<ResChatPhizCfg, uint> missing = new DatabinTable<ResChatPhizCfg, uint>("Databin/Test/Missing.bytes", "dwID");
            Assert.False(missing.isLoaded);
        }

        [Fact]
        public void LocalizeReloadReadsTheLanguageTable()
        {
            // Each language row is a key followed by its text, both length-prefixed strings.
            Action<TdrWriteBuf> row(string key, string value) => b => { ResourceFiles.CString(b, key); ResourceFiles.CString(b, value); };
            ResourceFiles.WriteResource(Localize.TablePath, ResourceFiles.Table(2, row("HELLO", "Hello {0}"), row("BYE", "Bye")));

            // Reload reads the file just written, so the strings below come from this table.
            Localize.Reload();
            Assert.Equal("Hello Ann", Localize.GetString("HELLO", "Ann"));
            Assert.Equal("Bye", Localize.StringDictionary["BYE"]);
            // A key with no row is expected to come back unchanged as its own text.
            Assert.Equal("UNKNOWN", Localize.GetString("UNKNOWN"));
        }
    }
}
