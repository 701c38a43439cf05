/*
 * XmlSerializer mapping for the alarm list: an Alarms root with repeated Alarm elements. Each has
 * an id attribute, time and sound-file text, an xs:boolean Check flag and a message.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using System.Xml;
using System.Xml.Serialization;
using System.Media;

namespace FENVEZO
{
    //
    // ルートエレメントにも属性をつける場合はこのように別クラスにする
    //
    [XmlRoot("Alarms")]
    public class xmlAlarms
    {
        [XmlElement("Alarm")]
        public List<xmlAlarm> Alarms { get; set; }
    }

    public class xmlAlarm
    {
        [XmlAttribute("id")]
        public string ID { get; set; }

        [XmlElement("Time")]
        public string strTime { get; set; }

        [XmlElement("SoundFile")]
        public string strSoundFile { get; set; }

        [XmlElement("Check")]
        public bool boolCheck { get; set; }

        [XmlElement("Message")]
        public string strMessage { get; set; }
    }
}
