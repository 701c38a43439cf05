/*
 * Turns a comma-separated repeat rule into a Japanese display label. Schedule.LoadxmlSche calls it
 * for rule types 05 to 08.
 */
using System;

namespace FENVEZO
{
    class RegularSchedule
    {
        /// <summary>
        /// ags[0] is the rule type and ags[1] the stored interval. Any other type returns an empty
        /// string.
        /// </summary>
        public string RegularSche(string strKey)
        {
            string[] ags = strKey.Split(',');

            string strRet = "";

            switch (ags[0])
            {
                case "05":      //X日おき
                    strRet = ags[1] + "日おき";
                    break;
                case "06":      //XX週おき
                    {
                        string[] m = { "日", "月", "火", "水", "木", "金", "土" };
                        string day = "";
                        // For 06, ags[2] through ags[8] are Sunday-to-Saturday flags. For example,
                        // "06,1,0,1,0,1,0,0,0" sets Monday and Wednesday, giving "1週おき 月・水曜日".
                        for (int i = 0; i <= 6; i++)
                        {
                            if (ags[i + 2] == "1")
                            {
                                if (day == "")
                                {
                                    day = m[i];
                                }
                                else
                                {
                                    day = day + "・" + m[i];
                                }
                            }
                        }
                        if (day != "")
                        {
                            day = " " + day + "曜日";
                        }
                        strRet = ags[1] + "週おき" + day;
                        break;
                    }
                case "07":
                case "08":  //繰返し日数 /  第XX曜日
                    string s = "";
                    // An "a" in ags[2] means a fixed day of the month in ags[3]. Otherwise ags[3]
                    // is the week ordinal and ags[4] the weekday index, 0 for Sunday to 6.
                    if(ags[2] == "a")
                    {
                        s = ags[3] + "日";
                    }
                    else
                    {
                        string[] m = { "日", "月", "火", "水", "木", "金", "土" };
                        s = "第" + ags[3] + m[int.Parse(ags[4])] + "曜日";
                    }
                    string s2 = "";
                    if (ags[0] == "07")
                    {
                        s2 = "ヶ月おき ";
                    }
                    else
                    {
                        s2 = "年おき ";
                    }
                    strRet = ags[1] + s2 + s;
                    break;
            }

            return strRet;
        }
    }
}
