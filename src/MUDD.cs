/*
 * Static helpers for a Unity client that load the language XML, report role creation to a platform
 * SDK, replace session marriage data from bytes, fill achievement-level labels, normalize text and
 * adjust ping values. The methods share no state, and the ones with try blocks log and swallow
 * their own exceptions.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using DebugExpend;
using HSGameEngine.GameEngine.Logic;
using HSGameEngine.GameEngine.Network;
using Server.Data;
using Server.Tools;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

namespace mu2v
{
    public class MUDD
    {
        public static XElement loadLanguageXML()
        {
            try
            {
                string path = Global.WebPath("Language.xml");
                byte[] bytes = null;
                // On Android the path is fetched with WWW, and the empty loop spins until it
                // finishes, blocking the caller; other platforms read the file directly.
                if (Application.platform == RuntimePlatform.Android)
                {
                    WWW www = new WWW(path);
                    while (!www.isDone)
                    {
                    }
                    bytes = www.bytes;
                }
                else
                {
                    bytes = File.ReadAllBytes(path);
                }
                MUDebug.Log(string.Format("Load language: {0}",path));

                // Any read or XML parse failure reaches the catch and returns null, so callers
                // must handle null.
                return XElement.Parse(Encoding.UTF8.GetString(bytes));

            }
            catch (Exception ex)
            {
                MUDebug.LogException(ex);
                return null;
            }
        }

        public static void debugEnterGame()
        {
        }

        
        public static void debugCreateChar()
        {
            try
            {
                PlatSDKMgr.OnCreateRole(PlatSDKMgr._lastCreateRole,Global.GetTimeStamp().ToString());
            }
            catch (Exception e)
            {
                MUDebug.LogException(e);
            }
        }

        public static void debugMarriage(byte[] data)
        {
            try
            {
                // If deserialization throws, the session's previous OtherMarriageData is kept.
                GameInstance.Game.CurrentSession.OtherMarriageData = DataHelper.BytesToObject<MarriageData_EX>(data, 0, data.Length);
            }
            catch (Exception e)
            {
                MUDebug.LogException(e);
            }
        }

        public static string getLangBefore(string chineseText)
        {
            // Each "\n", "\t" and "\r" becomes "_", so "a\r\nb" gives "a__b".
            return
                Global.StringReplaceAll(
                    Global.StringReplaceAll(
                        Global.StringReplaceAll(chineseText
                            ,
                            "\n", "_"),
                        "\t", "_"),
                    "\r", "_");
        }

        public static void setChengJiuLevelItemLang(ChengJiuLevelItem tar)
        {
            string[] arr = new string[]
            {
                Global.GetLang("魔法防御:"), //0
                Global.GetLang("魔法攻击:"), //1
                Global.GetLang("闪       避:"), //2
                Global.GetLang("伤害吸收:"), //3
                Global.GetLang("生命上限:"), //4
                Global.GetLang("物理防御:"), //5
                Global.GetLang("物理攻击:") //6
            };

            // Labels are filled by index; labels past the seven entries keep their text.
            for (int i = 0; i < tar.LabelArr.Count; i++)
            {
                if (i < arr.Length)
                {
                    tar.LabelArr[i].text = arr[i];
                }
            }
        }

        public static float fixPing(float ping)
        {
            // Values of 9000 and up pass through unchanged, values below 60 become 20, and others
            // lose 40, so 100 becomes 60.
            if (ping >= 9000f)
                return ping;

            if (ping < 60)
                return 20;

            ping -= 40;
            return ping;
        }
    }


}
