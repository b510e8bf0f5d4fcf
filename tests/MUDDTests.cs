/*
 * Checks each MUDD job against the stub engine. These tests change shared static state, such as
 * Application fields, the current session and the console writers.
 */
using System;
using System.IO;
using HSGameEngine.GameEngine.Network;
using mu2v;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;

public class MUDDTests
{
    [Test]
    public void LoadLanguageXMLByFileAndWWWAndNullWhenMissing()
    {
        Assert.That((string)MUDD.loadLanguageXML().Element("Item").Attribute("Text"), Is.EqualTo("Magic Defense:"));
        // Under Android the loaded table must still hold seven items, and both fields are restored
        // afterwards.
        Application.platform = RuntimePlatform.Android;
        Assert.That(MUDD.loadLanguageXML().Elements(), Has.Exactly(7).Items);
        string path = Application.streamingAssetsPath;
        Application.streamingAssetsPath = "missing";
        Assert.That(MUDD.loadLanguageXML(), Is.Null);
        Application.streamingAssetsPath = path;
        Application.platform = default;
    }

    [Test]
    public void SetChengJiuLevelItemLangFillsFirstSevenLabels()
    {
        ChengJiuLevelItem item = new ChengJiuLevelItem();
        for (int i = 0; i < 8; i++)
        {
            item.LabelArr.Add(new Text { text = "old" });
        }
        MUDD.setChengJiuLevelItemLang(item);
        // Only the first seven labels get text, so the eighth keeps "old".
        Assert.That(item.LabelArr.ConvertAll(label => label.text), Is.EqualTo(new[] { "Magic Defense:", "Magic Attack:", "Dodge:", "Damage Absorb:", "Max HP:", "Defense:", "Attack:", "old" }));
    }

    [Test]
    public void GetLangBeforeReplacesLineBreaksAndTabs()
    {
        Assert.That(MUDD.getLangBefore("a\r\nb\tc"), Is.EqualTo("a__b_c"));
    }

    [Test]
    public void DebugMarriageStoresDecodedDataAndKeepsItWhenBroken()
    {
        // 10 marks protobuf field 1 as length-delimited, 3 is the length, then come the bytes of
        // "Bob".
        MUDD.debugMarriage(new byte[] { 10, 3, 66, 111, 98 });
        StringWriter log = new StringWriter();
        Console.SetError(log);
        // This message claims 9 bytes but gives one, so decoding logs an end-of-stream error and
        // "Bob" stays stored.
        MUDD.debugMarriage(new byte[] { 10, 9, 66 });
        Assert.That(GameInstance.Game.CurrentSession.OtherMarriageData.RoleName, Is.EqualTo("Bob"));
        Assert.That(log.ToString(), Does.Contain("EndOfStream"));
    }

    [Test]
    public void DebugCreateCharReportsLastRoleWithTimeStamp()
    {
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        PlatSDKMgr._lastCreateRole = "Bob";
        MUDD.debugCreateChar();
        // The stub logs "OnCreateRole: name time", so splitting on spaces puts the name at index 1
        // and the seconds at index 2.
        string[] report = log.ToString().Split(' ');
        Assert.That(report[1], Is.EqualTo("Bob"));
        Assert.That(long.Parse(report[2]), Is.EqualTo(DateTimeOffset.UtcNow.ToUnixTimeSeconds()).Within(1));
    }

    [Test]
    public void FixPingLowersShownPing()
    {
        // 9000 comes back unchanged, while 59 and 100 are shown as 20 and 60.
        Assert.That(MUDD.fixPing(9000), Is.EqualTo(9000));
        Assert.That(MUDD.fixPing(59), Is.EqualTo(20));
        Assert.That(MUDD.fixPing(100), Is.EqualTo(60));
    }
}
