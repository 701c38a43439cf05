/*
 * Decides which stored schedule entries fall on a given day and renders them. LoadxmlSche tests
 * each entry in xmlSchedules. One-off entries are tested by their start and end dates, and
 * repeating ones by the rule in strREGULAR, whose first field picks the pattern; types 05 to 08
 * get their label from RegularSchedule. Matches become HTML table rows wrapped in a page with a
 * small style sheet. In check-only mode, only the first match's color is returned. Dates are
 * compared as yyyy/MM/dd strings, which sort in the same order as the dates themselves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using System.Xml;
using System.Xml.Serialization;

namespace FENVEZO
{
    class Schedule
    {
        /// <summary>
        /// Returns an empty string when no entry falls on dt.
        /// </summary>
        public string LoadxmlSche(DateTime dt,xmlSchedules xs,bool boolOnlyCheck=false)
        {
            string strRet = "";
            string strSche = "";
            //スケジュールリストを作る
            foreach (xmlSchedule sc in xs.Schedules)
            {
                bool boolRet = false;
                // Entries that start after dt are skipped. Substring(0, 10) takes the date part,
                // so strDTSTART must begin with a ten-character yyyy/MM/dd date.
                if (sc.strDTSTART.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) <= 0)     //開始日時はあと
                {
                    // An empty rule marks a one-off entry that shows on every day from its start
                    // date through its end date, inclusive.
                    if (sc.strREGULAR == "")
                    {
                        if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                        {
                            boolRet = true;
                        }
                    }
                    else
                    {
                        RegularSchedule rs = new RegularSchedule();
                        string[] ags = sc.strREGULAR.Split(',');
                        // The rule is comma-separated with the type first. Any type not listed
                        // below matches nothing.
                        switch (ags[0])
                        {
                            case "00":      //毎日
                                if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                {
                                    boolRet = true;
                                    strRet = "毎日";
                                }
                                break;
                            case "01":      //毎週x曜日
                                // "01,d" is weekly, where d is the weekday number that the
                                // DayOfWeek cast gives, 0 for Sunday to 6.
                                if ((int)dt.DayOfWeek == int.Parse(ags[1]))
                                {
                                    if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                    {
                                        boolRet = true;
                                        string[] k = { "日", "月", "火", "水", "木", "金", "土" };
                                        strRet = "毎週" + k[(int.Parse(ags[1]))] + "曜日";
                                    }
                                }
                                break;
                            case "02":      //毎月x日
                                // "02,n" is day n of each month. Months shorter than n never
                                // match.
                                if (int.Parse(ags[1]) == dt.Day)
                                {
                                    if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                    {
                                        boolRet = true;
                                        strRet = "毎月" + ags[1] + "日";
                                    }
                                }
                                break;
                            case "03":      //毎月第y曜日
                                // (Day + 6) / 7 is the week-of-month ordinal: days 1 to 7 give 1,
                                // days 8 to 14 give 2, and day 15 gives 21 / 7 = 3. So "03,2,1"
                                // matches the second Monday.
                                if (((int)dt.DayOfWeek == int.Parse(ags[2])) && ((dt.Day + 6) / 7 == int.Parse(ags[1])))
                                {
                                    if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                    {
                                        boolRet = true;
                                        string[] k = { "日", "月", "火", "水", "木", "金", "土" };
                                        strRet = "毎月第" + ags[1] + k[(int.Parse(ags[2]))] + "曜日";
                                    }
                                }
                                break;
                            case "04":      //毎年x月y日
                                // "04,m,d" matches when both the month and the day of the month
                                // are equal.
                                if ((int.Parse(ags[1]) == dt.Month) && (int.Parse(ags[2]) == dt.Day))
                                {
                                    if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                    {
                                        boolRet = true;
                                        strRet = "毎年" + ags[1] + "月" + ags[2] + "日";
                                    }
                                }
                                break;
                            case "05":   //毎X日ごと
                                {
                                    // The cycle is the stored interval + 1 days, counted from the
                                    // start date. For example, "05,2" gives a cycle of 3, so days
                                    // 0, 3 and 6 after the start match.
                                    int i = int.Parse(ags[1]) + 1;
                                    DateTime sdt = System.DateTime.Parse(sc.strDTSTART);
                                    // Whole days: the time of day of either date does not count.
                                    TimeSpan ns = dt.Date - sdt.Date;
                                    if ((ns.Days% i) == 0)     //日数計算したら割りきれた
                                    {
                                        if (sc.strDTEND.CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                        {
                                            boolRet = true;
                                            strRet = rs.RegularSche(sc.strREGULAR);
                                        }
                                    }
                                }
                                break;
                            case "06":   //XX週おき
                                {
                                    int i = int.Parse(ags[1]) + 1;
                                    DateTime sdt = System.DateTime.Parse(sc.strDTSTART);
                                    TimeSpan ns = dt.Date - sdt.Date;
                                    // Aligns to weeks that run Sunday to Saturday: the days are
                                    // counted from the Sunday of the start's week, so the start's
                                    // own week is week 0.
                                    int intW = (int)DateTime.Parse(sc.strDTSTART).DayOfWeek;
                                    int NisshuDays = ns.Days + intW;       //開始パターン日数

                                    // NisshuDays / 7 is the whole-week index since that Sunday,
                                    // and only weeks that are a multiple of the cycle qualify. For
                                    // example, a start on a Wednesday (intW 3) and a dt 5 days
                                    // later give 8 / 7 = 1. With "06,1" the cycle is 2, so 1 % 2
                                    // leaves that week out.
                                    if (Math.Ceiling((double)(NisshuDays / 7)) % i == 0)
                                    {
                                        int iii = (int)dt.DayOfWeek;
                                        // In a qualifying week, the day must also be flagged:
                                        // ags[2] through ags[8] are the Sunday-to-Saturday flags.
                                        if (ags[iii + 2] == "1")
                                        {
                                            if (sc.strDTEND.CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                            {
                                                boolRet = true;
                                                strRet = rs.RegularSche(sc.strREGULAR);
                                            }
                                        }
                                    }
                                }
                                break;
                            case "07":      //XXヶ月おきx日
                            case "08":      //xx年おき第x曜日
                                // Types 07 and 08 share a day test: either a fixed day of the
                                // month ("a") or a week ordinal plus weekday. The end date and the
                                // interval are checked only after the day matches.
                                bool boolB = false;
                                if (ags[2] == "a")
                                {
                                    if (dt.Day == int.Parse(ags[3]))
                                    {
                                        boolB = true;
                                    }
                                }
                                else
                                {
                                    if (((int)dt.DayOfWeek == int.Parse(ags[4])) && ((dt.Day + 6) / 7 == int.Parse(ags[3])))      //カレンダーと一致した場合
                                    {
                                        boolB = true;
                                    }
                                }
                                if (boolB)
                                {
                                    if (sc.strDTEND.Substring(0, 10).CompareTo(dt.ToString("yyyy/MM/dd")) >= 0)
                                    {
                                        int i = int.Parse(ags[1]) + 1;
                                        int intM;     //月または年数
                                        DateTime SDT;
                                        if (ags[0] == "07")
                                        {
                                            // The start is moved to the first of its month so that
                                            // MonthDiff counts whole calendar months. For example,
                                            // a start in January and a dt in April give 3.
                                            SDT = System.DateTime.Parse(sc.strDTSTART.Substring(0, 4) + "/" + sc.strDTSTART.Substring(5, 2) + "/01");
                                            intM = MonthDiff(dt, SDT);
                                        }
                                        else
                                        {
                                            SDT = System.DateTime.Parse(sc.strDTSTART);
                                            intM = dt.Year - SDT.Year;
                                        }
                                        // Cycle is the interval + 1. For example, "07,1" with a
                                        // 3-month distance gives 3 % 2 = 1, so it does not match.
                                        // A yearly repeat falls only in the start's month.
                                        if (intM % i == 0 && (ags[0] == "07" || dt.Month == SDT.Month))     //月数計算したら割りきれた
                                        {
                                            boolRet = true;
                                            strRet = rs.RegularSche(sc.strREGULAR);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // In check-only mode, the first matching entry's color is the whole result and the
                // scan stops. Otherwise every match adds rows.
                if (boolRet)
                {
                    if (!boolOnlyCheck)
                    {
                        string strDate, strDesc, strReg, strPlace;
                        if (sc.strSUMMARY == "")
                        {
                            strDate = "<td></td></tr>";
                        }
                        else
                        {
                            strDate = "<td>" + sc.strSUMMARY + "</td></tr>";
                        }

                        if (sc.strREGULAR == "")
                        {
                            strReg = "";
                        }
                        else
                        {
                            // The repeat row appears only for rule entries and shows the label
                            // computed in the switch.
                            strReg = "<tr><td align=center><font face=\"Segoe MDL2 Assets\">&#xE149;</font></td><td>" + strRet + "</td></tr>";
                        }

                        if (sc.strPLACE == "")
                        {
                            strPlace = "";
                        }
                        else
                        {
                            strPlace = "<tr><td align=center><font face=\"Segoe UI Emoji\">&#x1F4CD;</font></td><td>" + sc.strPLACE + "</td></tr>";
                        }

                        // Newlines in the description become <br>, and an empty description adds
                        // no row.
                        string s = sc.strDESCRIPTION.Replace("\n", "<br>");
                        if (s == "")
                        {
                            strDesc = "";
                        }
                        else
                        {
                            strDesc = "<tr><td>" + s + "</td></tr>";
                        }

                        string strD;
                        // Equal start and end text show one timestamp. Otherwise both are joined
                        // by a full-width tilde.
                        if(sc.strDTSTART== sc.strDTEND)
                        {
                            strD = sc.strDTSTART;
                        }
                        else
                        {
                            strD = sc.strDTSTART + "～" + sc.strDTEND;
                        }
                        strD= "<tr><td align=center valign=middle><font face =\"Segoe UI Emoji\">&#x1F4C5;</font></td><td>" + strD + "</td></tr>";
                        string s2 = $"{strDate}" +
                            $"<tr><td>" +
                            $"<table border=0 cellspacing=0 cellpadding=1>" +
                            $"{strD}" +
                            $"{strReg}" +
                            $"{strPlace}" +
                            $"</table></td></tr>" +
                            $"{strDesc}";
                        // The color cell spans the summary, detail and description rows that
                        // follow. It holds a div with class memu, which the style sheet below
                        // gives a pointer cursor, and its id attribute is the entry's ID. An empty
                        // spacer row separates entries.
                        strSche = strSche +
                            "\r\n" +
                            "<tr>" +
                            "\r\n	" +
                            "<td bgcolor=" + sc.strCOLOR + " valign=top rowspan=3>\r\n        " +
                            "<div class=\"memu\" name=\"okok\" id=\"" + sc.ID + "\">&#xE700;</div>\r\n" +
                            "	</td>\r\n	" + s2 + "</tr>" +
                            "<tr><td><br></td></tr>";
                    }
                    else
                    {
                        strSche = sc.strCOLOR;
                        break;
                    }
                }
            }

            string strH = "";
            // Only a non-empty result is wrapped in the HTML page. Check-only mode returns the
            // bare color string.
            if (strSche == "")
            {
                strH = "";
            }
            else
            {
                if (!boolOnlyCheck)
                {
                    strH = "<html>" +
                    "\r\n" +
                    "<head>" +
                    "\r\n" +
                    "<style type = \"text/css\">" +
                    "\r\n" +
                    "<!--" +
                    "\r\n" +
                    "table {" +
                    "\r\n" +
                    "    font-family: \"メイリオ\";" +
                    "\r\n" +
                    "    font-size:12px;" +
                    "\r\n" +
                    "}" +
                    "\r\n" +
                    ".memu {" +
                    "\r\n" +
                    "    font-family: \"Segoe MDL2 Assets\";" +
                    "\r\n" +
                    "    cursor : pointer;" +
                    "\r\n" +
                    "}" +
                    "\r\n" +
                    "\r\n" +
                    "-->" +
                    "\r\n" +
                    "</style>" +
                    "\r\n" +
                    "</head>" +
                    "\r\n" +
                    "<body>" +
                    "\r\n" +
                    "<table border=0>";
                    strH = strH +
                    strSche +
                    "\r\n" +
                    "</table>" +
                    "\r\n" +
                    "</body>" +
                    "\r\n" +
                    "</html>";
                }
                else
                {
                    strH = strSche;
                }
            }
            return strH;
        }

        /// <summary>
        /// Returns the absolute number of calendar months between the two dates, ignoring the day,
        /// so the argument order does not matter. For example, November of one year and February of
        /// the next give 2 + 12 - 11 = 3.
        /// </summary>
        private int MonthDiff(DateTime dTime1, DateTime dTime2)
        {
            DateTime dSmall = DateTime.MinValue;
            DateTime dBig = DateTime.MaxValue;

            if (dTime1 < dTime2)
            {
                dSmall = dTime1;
                dBig = dTime2;
            }
            else
            {
                dSmall = dTime2;
                dBig = dTime1;
            }

            int iMonth = dBig.Month + ((dBig.Year - dSmall.Year) * 12) - dSmall.Month;

            return iMonth;
        }

        /// <summary>
        /// The first character of strEF selects the result: "n" gives 1 and "x" gives 3. "r"
        /// followed by a count increments intCount and returns 2 while the new count is within the
        /// limit, and 0 after that. Any other first character gives 0. For example, "r3" with
        /// intCount 2 returns 2 and leaves intCount at 3; the next call gives 4 and returns 0. An
        /// empty strEF throws in Substring.
        /// </summary>
        private int ScheEndCheck(string strEF,ref int intCount)
        {
            int intRet = 0;

            switch(strEF.Substring(0,1))
            {
                case "n":
                    intRet = 1;
                    break;
                case "r":
                    intCount = intCount + 1;
                    if(intCount > int.Parse(strEF.Substring(1)))
                    {
                        break;
                    }
                    intRet = 2;
                    break;
                case "x":
                    intRet = 3;
                    break;
            }

            return intRet;
        }
    }

    //
    // ルートエレメントにも属性をつける場合はこのように別クラスにする
    //
    [XmlRoot("FENVEZO_Schedule")]
    public class xmlSchedules
    {
        /// <summary>
        /// Every schedule entry is an item element under one Schedules array element.
        /// </summary>
        [XmlArray("Schedules")]
        [XmlArrayItem("Schedule")]
        public List<xmlSchedule> Schedules { get; set; }

    }

    /// <summary>
    /// Start and end are kept as text and compared as strings. COLOR is written directly into the
    /// HTML bgcolor attribute, and REGULAR holds the comma-separated repeat rule.
    /// </summary>
    public class xmlSchedule
    {
        [XmlAttribute("id")]
        public string ID { get; set; }

        [XmlElement("DTSTART")]
        public string strDTSTART { get; set; }

        [XmlElement("DTEND")]
        public string strDTEND { get; set; }

        [XmlElement("SUMMARY")]
        public string strSUMMARY { get; set; }

        [XmlElement("PLACE")]
        public string strPLACE { get; set; }

        [XmlElement("COLOR")]
        public string strCOLOR { get; set; }

        [XmlElement("REGULAR")]
        public string strREGULAR { get; set; }

        [XmlElement("DESCRIPTION")]
        public string strDESCRIPTION { get; set; }        
    }
}
