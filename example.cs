#:project src/mu2v.csproj
// The start: plays the game's part and calls each job of MUDD once on the given input.
using HSGameEngine.GameEngine.Network;
using mu2v;
using UnityEngine.UI;

Console.WriteLine(MUDD.loadLanguageXML());
ChengJiuLevelItem item = new ChengJiuLevelItem();
for (int i = 0; i < 7; i++)
{
    item.LabelArr.Add(new Text());
}
MUDD.setChengJiuLevelItemLang(item);
foreach (Text label in item.LabelArr)
{
    Console.WriteLine(label.text);
}
PlatSDKMgr._lastCreateRole = args[0];
MUDD.debugCreateChar();
MUDD.debugMarriage(File.ReadAllBytes(args[1]));
Console.WriteLine(GameInstance.Game.CurrentSession.OtherMarriageData?.RoleName);
for (int i = 2; i < args.Length; i++)
{
    Console.WriteLine(MUDD.fixPing(float.Parse(args[i])));
}
Console.WriteLine(MUDD.getLangBefore(Console.In.ReadToEnd()));
