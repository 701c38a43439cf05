/*
 * XmlSerializer mapping for a holiday list: a Holidays root with repeated Holiday elements, each
 * holding date, name and period as plain text.
 */
using System.Collections.Generic;


using System.Xml;
using System.Xml.Serialization;


namespace FENVEZO
{
    //
    // ルートエレメントにも属性をつける場合はこのように別クラスにする
    //
    [XmlRoot("Holidays")]
    public class xmlHolidays
    {
        [XmlElement("Holiday")]
        public List<xmlHoliday> Holidays { get; set; }
    }

    public class xmlHoliday
    {
        [XmlElement("Date")]
        public string Date { get; set; }

        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("Period")]
        public string Period { get; set; }

    }
}
