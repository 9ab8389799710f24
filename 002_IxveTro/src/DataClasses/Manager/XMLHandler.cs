/*
 * Loads and saves a diagram page as XML through XmlSerializer. The nested DiagramPage holds a flat
 * list of ModelingObject records, and the two static methods map between that object and a file
 * path. Neither method throws: a failure comes back as null or false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace IxveTro.DataClasses.Manager
{
    public class XMLHandler
    {
        /// <summary>
        /// The root element is DiagramPage, and XmlSerializer maps each public field to a child
        /// element of the same name.
        /// </summary>
        [XmlRoot(ElementName = "DiagramPage")]
        public class DiagramPage
        {
            /// <summary>
            /// Because XmlElement is on a list, each entry is written as a ModelingObject element
            /// directly under the root, with no wrapping element.
            /// </summary>
            [XmlElement("ModelingObject", typeof(ModelingObject))]
            public List<ModelingObject> _objectList;

            /// <summary>
            /// The field initializers supply the values that are kept when an element is absent
            /// from the file.
            /// </summary>
            public class ModelingObject
            {
                public string DisplayName = "";
                public string Name = "";
                public string InitName = "";
                public int Order_Index = 0;
                public int NameIndex =0;
                public int ImageIndex = 0;
                public int Col = 0;
                public int Row = 0;

                public string ObjectType = "";
                public string Description = "";
                public int Capacity = 0;
                public bool DisableEvent = false;
                public int SlotCount = 0;

                public string PartID = "";
                public string PartType = "";
                public int PartOrder_Index = 0;
                public string CarrierType = "";
            }
        }

        /// <summary>
        /// Any failure, such as a missing file or malformed XML, returns null instead of throwing,
        /// so callers must check for null.
        /// </summary>
        public static DiagramPage GetObjectFromXMLFile(string xmlPath)
        {
            try
            {
                StreamReader sr = new StreamReader(xmlPath, System.Text.Encoding.Default);
                XmlTextReader xReader = new XmlTextReader(sr);
                // A null resolver stops the reader from fetching external DTDs or entities that
                // the file refers to.
                xReader.XmlResolver = null;
                XmlSerializer xs = new XmlSerializer(typeof(DiagramPage));
                DiagramPage obj = (DiagramPage)xs.Deserialize(xReader);
                xReader.Close();
                return obj;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Passing false for append overwrites any existing file at xmlPath. Any failure returns
        /// false.
        /// </summary>
        public static bool SetObjectToXMLFile(string xmlPath, DiagramPage obj)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(DiagramPage));
                StreamWriter sw = new StreamWriter(xmlPath, false, System.Text.Encoding.Default);
                xs.Serialize(sw, obj);
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                return false;
            }
        }
    }
}
