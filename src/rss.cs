/*
 * Keeps desktop feed notes up to date. LoadXMLRSS reads petamemo.xml and collects each feed entry
 * marked for the desktop into frmMain.scRSS. It then turns frmMain's timRSS on, or off when there
 * are no such entries. LoadRSS takes one note key, finds that note's open window and scRSS slot,
 * loads the RSS channel from the stored URL, and writes the newest items into the labels
 * PutPetamemo created. The key name + '\0' + folder ties the form name, the scRSS slot and the XML
 * entry together.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;




using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FENVEZO
{
    class RSS
    {
        /// <summary>
        /// A missing file or an empty note list returns early, leaving scRSS and the timer as they
        /// were.
        /// </summary>
        public void LoadXMLRSS()
        {
            string folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FENVEZO\data";

            if (!File.Exists(folderName + @"\petamemo.xml"))
            {
                return;
            }

            System.IO.FileStream fs = new System.IO.FileStream(folderName + @"\petamemo.xml", System.IO.FileMode.Open);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(xmlPetamemos));
            //XMLファイルから読み込み、逆シリアル化する
            xmlPetamemos xperc = (xmlPetamemos)serializer.Deserialize(fs);
            fs.Close();

            if (xperc.Petamemos.Count == 0)
            {
                return;
            }

            // The list is scanned twice with the same filter. The first pass counts matches so the
            // array is sized exactly, and the second fills it in file order.
            int intCount = 0;
            foreach (xmlPetamemo p in xperc.Petamemos)
            {
                if (p.RSSCount != 0)
                { 
                    if (p.Desktop == "1")
                    {
                        intCount++;
                    }
                }
            }
            if (intCount == 0)
            {
                frmMain.frmMainInstance.timRSS.Enabled = false;
                return;
            }

            frmMain.structRSS[] scRSS = new frmMain.structRSS[intCount];
            int i = 0;
            foreach (xmlPetamemo p in xperc.Petamemos)
            {
                if (p.RSSCount != 0)
                {
                    if (p.Desktop == "1")
                    {
                        scRSS[i].NodeKey = p.Name + '\0' + p.Folder;
                        scRSS[i].URL = p.Memo;
                        // int.Parse, Convert.ToBoolean and FromHtml throw on malformed values,
                        // which ends the load before scRSS is replaced.
                        scRSS[i].TimeSpan = int.Parse(p.RSSTimeSpan);
                        scRSS[i].Count = p.RSSCount;
                        scRSS[i].Title = Convert.ToBoolean(p.RSSTitle);
                        scRSS[i].TimeColor = System.Drawing.ColorTranslator.FromHtml(p.RSSTimeColor);
                        scRSS[i].NewColor = System.Drawing.ColorTranslator.FromHtml(p.RSSNewColor);
                        scRSS[i].TimeFormat = int.Parse(p.RSSTimeFormat);
                        scRSS[i].TimeSpanB = 0;
                        // Stopping at the last slot keeps i inside the array once intCount entries
                        // are written.
                        if (i == (intCount - 1))
                        {
                            break;
                        }
                        i++;
                    }
                }
            }
            // The whole array is replaced, so per-feed values held in the previous entries are
            // lost.
            frmMain.scRSS = scRSS;
            frmMain.frmMainInstance.timRSS.Enabled = true;
        }

        /// <summary>
        /// Returns without touching anything when the window is not open or the key has no scRSS
        /// entry.
        /// </summary>
        public void LoadRSS(string strNode)
        {
            Form frm = System.Windows.Forms.Application.OpenForms[strNode];
            if (frm == null)
            {
                return;
            }

            int intNo = -1;
            for (int i = 0; i <= frmMain.scRSS.Length - 1; i++)
            {
                if (strNode == frmMain.scRSS[i].NodeKey)
                {
                    intNo = i;
                    break;
                }
            }
            if (intNo == -1)
            {
                return;
            }

            try
            {
                // There is one slot per wanted article. Slots stay null when the feed has fewer
                // items. Array.Sort puts nulls first, so after Reverse they sit at the end, and
                // the display loop stops at the first one.
                string[] s = new string[frmMain.scRSS[intNo].Count];

                // Loads the feed from the stored URL. A missing channel, title, link or pubDate
                // element throws, and the catch below handles it.
                var xd = XElement.Load(frmMain.scRSS[intNo].URL);
                var channelElems = xd.Element("channel");

                //タイトル
                Control[] c;
                if (frmMain.scRSS[intNo].Title)
                {
                    c = frm.Controls.Find("labRSSTitle", true);
                    if (c.Length != 0)
                    {
                        if (((Label)(object)c[0]).Text != channelElems.Element("title").Value || ((Label)(object)c[0]).Tag.ToString() != channelElems.Element("link").Value)
                        {
                            ((Label)(object)c[0]).Text = channelElems.Element("title").Value;
                            ((Label)(object)c[0]).Tag = channelElems.Element("link").Value;
                        }
                    }
                }

                var itemElems = channelElems.Elements("item");

                int j = 0;
                string fmt = "";
                // A TimeFormat outside 0 to 3 leaves fmt empty, and DateTime.ToString with an
                // empty format falls back to the general "G" pattern.
                switch (frmMain.scRSS[intNo].TimeFormat)
                {
                    case 0:
                        fmt = "yyyy/MM/dd HH:mm";
                        break;
                    case 1:
                        fmt = "yy/MM/dd HH:mm";
                        break;
                    case 2:
                        fmt = "MM/dd HH:mm";
                        break;
                    case 3:
                        fmt = "HH:mm";
                        break;
                }
                // Only the first Count items, in the feed's own order, are taken. Each becomes
                // "date \0 title \0 link", with the date first in yyyy/MM/dd HH:mm form. That way
                // the string sort is chronological, and reversing it puts the newest first.
                foreach (var itemElem in itemElems)
                {
                    DateTime myDate = DateTime.Parse(itemElem.Element("pubDate").Value);
                    s[j] = myDate.ToString("yyyy/MM/dd HH:mm") + '\0' + itemElem.Element("title").Value + '\0' + itemElem.Element("link").Value;
                    if (j == (frmMain.scRSS[intNo].Count - 1))
                    {
                        break;
                    }
                    j++;
                }

                Array.Sort<string>(s);
                Array.Reverse(s);
                for (int i = 0; i <= frmMain.scRSS[intNo].Count - 1; i++)
                {
                    if (s[i] == null)
                    {
                        break;
                    }
                    string[] str = s[i].Split('\0');
                    c = frm.Controls.Find("labRSSDate" + i.ToString(), true);

                    if (c.Length != 0)
                    {
                        // The sortable date part is parsed back and shown in the chosen format.
                        DateTime d = DateTime.Parse(str[0]);
                        if (((Label)(object)c[0]).Text != d.ToString(fmt))
                        {
                            ((Label)(object)c[0]).Text = d.ToString(fmt);
                        }

                        DateTime myNowDate = DateTime.Now;
                        // DateDiff counts minutes from now to the item's time, so a past item
                        // gives a negative number. An item 20 minutes old gives -20 and gets
                        // NewColor. One 45 minutes old gives -45 and gets TimeColor.
                        if ((Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, myNowDate, d, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1) >= -30))
                        {
                            ((Label)(object)c[0]).ForeColor = frmMain.scRSS[intNo].NewColor;
                        }
                        else
                        {
                            ((Label)(object)c[0]).ForeColor = frmMain.scRSS[intNo].TimeColor;
                        }
                    }

                    c = frm.Controls.Find("labRSS" + i.ToString(), true);
                    if (c.Length != 0)
                    {
                        if (((Label)(object)c[0]).Text != str[1] || ((Label)(object)c[0]).Tag.ToString() != str[2])
                        {
                            ((Label)(object)c[0]).Text = str[1];
                            ((Label)(object)c[0]).Tag = str[2];
                        }
                    }
                }
            }
            catch(Exception er)
            {
                Control[] c;
                c = frm.Controls.Find("labRSS0", true);
                if (c.Length != 0)
                {
                    ((Label)(object)c[0]).Text = "RSSの読み込みに失敗しました。\r\n" + er.Message;
                    ((Label)(object)c[0]).Tag = "";
                }

            }
        }
    }
}
