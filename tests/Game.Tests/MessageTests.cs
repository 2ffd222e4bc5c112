/*
 * Checks that the generated protobuf classes for the network protocol and the game configs have
 * the expected schema shape and come back unchanged after serialization. One test counts the
 * message types in each reflection descriptor. The other two fill a GameMsg and a Configs, write
 * them to bytes, parse them back and compare them by value. The config test also round-trips
 * through the protobuf JSON formatter and parser.
 */
using GameLib.Data;
using GameLogic.Net.Protocol;
using Google.Protobuf;
using Xunit;

namespace Game.Tests
{
    /// <summary>The protocol and config messages against the schema embedded in the game.</summary>
    public class MessageTests
    {
        [Fact]
        public void BothDescriptorsBuildFromTheClasses()
        {
            // These are fixed counts, so adding or removing a message in either schema makes this
            // fail until the number is updated.
            Assert.Equal(89, ProtobufProtocolReflection.Descriptor.MessageTypes.Count);
            Assert.Equal("GameMsg", GameMsg.Descriptor.Name);
            Assert.Equal(14, ConfigProtobufReflection.Descriptor.MessageTypes.Count);
            Assert.Equal("SoldierConfig", SoldierConfig.Descriptor.Name);
        }

        [Fact]
        public void GameMsgRoundTripsOldAndNewSubMessages()
        {
            // MsgType names the collect-resources reply, yet the enter-server submessage is set
            // too, and both must still be readable after parsing.
            GameMsg msg = new GameMsg { SessionKey = "s", MsgType = GameMsgType.ScCollectResType };
            msg.ScCollectRes = new ScCollectResources { Status = 2, ResType = ResType.Wood, ResNum = 300 };
            msg.ScEnterGameServer = new ScEnterGameServer { Player = new Player { Name = "p", Gold = 7 }, ServerTime = 99 };
            // Armys is a repeated field filled with Add, and the negative Y checks that a signed
            // coordinate survives encoding.
            msg.ScEnterGameServer.Armys.Add(new Army { Uuid = "a1", Pos = new Point { X = 3, Y = -4 } });

            GameMsg back = GameMsg.Parser.ParseFrom(msg.ToByteArray());

            // Protobuf messages compare by value, so this one check covers every field set above;
            // the next two spot-check nested values.
            Assert.Equal(msg, back);
            Assert.Equal(300, back.ScCollectRes.ResNum);
            Assert.Equal(-4, back.ScEnterGameServer.Armys[0].Pos.Y);
        }

        [Fact]
        public void ConfigsWithRowsRoundTrip()
        {
            Configs c = new Configs();
            // The config tables are maps keyed by string or integer id, and each row repeats its
            // own key.
            c.UiPaths.Add("mainUI", new UIPathConfig { Key = "mainUI", Path = "assets/x/MainUI.prefab" });
            LanguageConfig lang = new LanguageConfig { Key = "gold" };
            // Languages is an ordered list, and index 1 is read back below, so insertion order
            // must be kept.
            lang.Languages.Add("金币");
            lang.Languages.Add("Gold");
            c.Languages.Add("gold", lang);
            c.Soldiers.Add(1001, new SoldierConfig { SoldierID = 1001, ProduceNeedResType = "1,3", AttackSpeed = 1.5f });
            c.Monsters.Add(2001, new MonsterConfig { MonsterID = 2001, BaseHp = 80 });
            c.BossDamages.Add("1235", new BossDamageConfig { Id = "1235", Damage = 1000 });

            Configs back = Configs.Parser.ParseFrom(c.ToByteArray());
            Assert.Equal(c, back);
            Assert.Equal("Gold", back.Languages["gold"].Languages[1]);
            // The JSON form writes integer map keys as strings, and they must parse back to the
            // same Configs.
            Assert.Equal(c, JsonParser.Default.Parse<Configs>(JsonFormatter.Default.Format(c)));
        }
    }
}
