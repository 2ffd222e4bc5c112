/*
 * Checks four GameLib rules on their own: a GameData written by MarshalBinary reads back field for
 * field, Config keeps only well-formed key=value lines, AssetBundleConfig parses its comma list
 * and compares entries, and EventCenter calls listeners in the order they were added until each is
 * removed. The event test works on the static EventCenter and removes both of its listeners, so
 * the bus is left as it was found.
 */
using System.Collections.Generic;
using GameLib.Data;
using GameLib.Event;
using GameLib.Net.AssetBundleNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>The rules GameLib's jobs rest on: the save file, key=value config, the bundle list, the event bus.</summary>
    public class FrameworkTests
    {
        [Fact]
        public void GameDataSurvivesTheSaveFormat()
        {
            // Each field gets a distinct non-default value, including a negative coordinate and
            // fractional volumes, so a field that the save format drops or swaps shows up as a
            // mismatch.
            GameData saved = new GameData();
            saved.sessionKey = "key-1";
            saved.langKey = "en";
            saved.posX = 12;
            saved.posY = -3;
            saved.dailyTaskRecordTime = 1700000000;
            saved.dailyTask_killMonsterNum = 4;
            saved.dailyTask_collrectResNum = 900;
            saved.bgV = 0.25f;
            saved.soundV = 0.5f;
            saved.res3MaxLv = 7;
            saved.monsterMaxLv = 9;

            // This is a fresh instance, so every asserted value can only have come from the bytes.
            GameData read = new GameData();
            read.UnmarshalBinary(saved.MarshalBinary());

            Assert.Equal("key-1", read.sessionKey);
            Assert.Equal("en", read.langKey);
            Assert.Equal(12, read.posX);
            Assert.Equal(-3, read.posY);
            Assert.Equal(1700000000, read.dailyTaskRecordTime);
            Assert.Equal(4, read.dailyTask_killMonsterNum);
            Assert.Equal(900, read.dailyTask_collrectResNum);
            Assert.Equal(0.25f, read.bgV);
            Assert.Equal(0.5f, read.soundV);
            Assert.Equal(7, read.res3MaxLv);
            Assert.Equal(9, read.monsterMaxLv);
        }

        [Fact]
        public void ConfigKeepsKeyValueLinesAndSkipsTheRest()
        {
            Config c = new Config();
            // The text mixes a comment, spaces around '=', a CRLF ending, a blank line, a line
            // with no '=', one with two, and a repeated key. The URL holds ':' but no '=', so it
            // survives whole.
            c.parseText("# comment\ncdnPath = http://127.0.0.1:18080\r\n\nbroken line\na=b=c\nchannel=ChannelAndroid\nchannel=ChannelSelf\n");

            Assert.Equal("http://127.0.0.1:18080", c.data["cdnPath"]);
            Assert.Equal("ChannelSelf", c.data["channel"]);
            // Only two entries remain: the comment, blank, broken and a=b=c lines are all dropped,
            // and the second channel line overwrote the first.
            Assert.Equal(2, c.data.Count);
        }

        [Fact]
        public void BundleListLinesParseAndCompare()
        {
            AssetBundleConfig config = new AssetBundleConfig();
            // Comment and empty lines are skipped. Spaces after commas are trimmed, and the fields
            // after the third become resList, so the map line's list is empty.
            config.parse(new[] { "# list", "", "ui, bundles/ui.bundle, h1, assets/a.prefab, assets/b.prefab", "map,bundles/map.bundle,h2" });

            AssetBundleInfo ui = config.datas["ui"];
            Assert.Equal("bundles/ui.bundle", ui.path);
            Assert.Equal(new List<string> { "assets/a.prefab", "assets/b.prefab" }, ui.resList);
            Assert.Empty(config.datas["map"].resList);

            // A toString/parse round trip compares equal, while a different third field or one
            // resource fewer does not.
            AssetBundleInfo same = new AssetBundleInfo();
            same.parse(ui.toString());
            Assert.True(ui.equal(same));
            AssetBundleInfo newer = new AssetBundleInfo();
            newer.parse("ui,bundles/ui.bundle,h9,assets/a.prefab,assets/b.prefab");
            Assert.False(ui.equal(newer));
            AssetBundleInfo moreRes = new AssetBundleInfo();
            moreRes.parse("ui,bundles/ui.bundle,h1,assets/a.prefab");
            Assert.False(ui.equal(moreRes));
        }

        [Fact]
        public void EventCenterDispatchesInOrderUntilRemoved()
        {
            List<string> got = new List<string>();
            Callback first = (name, data) => got.Add("first:" + name + ":" + data);
            Callback second = (name, data) => got.Add("second:" + data);
            EventCenter.addListener("testEvent", first);
            EventCenter.addListener("testEvent", second);

            EventCenter.dispatchEvent("testEvent", 1);
            EventCenter.removeListener("testEvent", first);
            EventCenter.dispatchEvent("testEvent", 2);
            EventCenter.removeListener("testEvent", second);
            EventCenter.dispatchEvent("testEvent", 3);

            Assert.Equal(new List<string> { "first:testEvent:1", "second:1", "second:2" }, got);
        }
    }
}
