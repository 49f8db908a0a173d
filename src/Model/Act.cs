/*
 * Records one timestamped action on a task, which XmlSerializer writes as two XML attributes, with
 * ActType listing the six kinds of action.
 */
using System;
using System.Windows.Controls;
using CoTime.Properties;
using System.Xml.Serialization;

namespace CoTime.Model
{
    public class Act
    {
        /// <summary>
        /// Stored under the attribute name Type rather than the property name.
        /// </summary>
        [XmlAttribute("Type")]
        public ActType ActType { get; set; }

        [XmlAttribute]
        public DateTime Time { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild objects.
        /// </summary>
        public Act()
        {
        }

        public Act(ActType actType, DateTime time)
        {
            this.ActType = actType;
            this.Time = time;
        }
    }

    public enum ActType
    {
        AddEsti,
        AddPomo,
        AbanPomo,
        AddInte,
        AddExte,
        Done
    }
}
