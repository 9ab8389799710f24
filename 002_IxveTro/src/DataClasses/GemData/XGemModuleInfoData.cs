/*
 * Holds identification and version text for six modules, grouped under the labels E30, E40, E87,
 * E90, E94 and E116, each with the same eight string values. Every value lives in a private field
 * that starts as an empty string, and callers read and write it only through a matching public
 * property. The Category and DisplayName attributes on each property let a property-grid style
 * editor show the values grouped by module with readable labels. ClearAll resets all forty-eight
 * values to empty strings through those same properties. No value is validated, parsed or
 * compared, so the class only stores what callers put in.
 */
using System;
using System.ComponentModel;

namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Each instance owns its own forty-eight strings, and instances share no state, so filling one
    /// never affects another.
    /// </summary>
    class XGemModuleInfoData : GemDataBase
    {
        /// <summary>
        /// Values for the E30 group. Every field starts at "", so a fresh instance reports empty
        /// text rather than null; callers can concatenate or compare without a null check until
        /// someone assigns null through a setter.
        /// </summary>
        private string _e30_ObjectIDNumber = "";
        private string _e30_ObjectID = "";
        private string _e30_Revision = "";
        private string _e30_ObjectName = "";
        private string _e30_MajorVersion = "";
        private string _e30_MinorVersion = "";
        private string _e30_ConfigPath = "";
        private string _e30_SxFy = "";

        /// <summary>
        /// E40 group, with the same eight slots and the same empty-string start as E30. The field
        /// names differ only in their prefix, so a copied block must have all eight renamed.
        /// </summary>
        private string _e40_ObjectIDNumber = "";
        private string _e40_ObjectID = "";
        private string _e40_Revision = "";
        private string _e40_ObjectName = "";
        private string _e40_MajorVersion = "";
        private string _e40_MinorVersion = "";
        private string _e40_ConfigPath = "";
        private string _e40_SxFy = "";

        /// <summary>
        /// E87 group. ClearAll must list each of these eight, because it resets them one property
        /// at a time rather than looping.
        /// </summary>
        private string _e87_ObjectIDNumber = "";
        private string _e87_ObjectID = "";
        private string _e87_Revision = "";
        private string _e87_ObjectName = "";
        private string _e87_MajorVersion = "";
        private string _e87_MinorVersion = "";
        private string _e87_ConfigPath = "";
        private string _e87_SxFy = "";

        /// <summary>
        /// E90 group. Adding a ninth value to any group needs a field here, a property below and a
        /// line in ClearAll, or the new value will survive a clear.
        /// </summary>
        private string _e90_ObjectIDNumber = "";
        private string _e90_ObjectID = "";
        private string _e90_Revision = "";
        private string _e90_ObjectName = "";
        private string _e90_MajorVersion = "";
        private string _e90_MinorVersion = "";
        private string _e90_ConfigPath = "";
        private string _e90_SxFy = "";

        /// <summary>
        /// E94 group, laid out in the same order as the others: ID number, ID, revision, name,
        /// major and minor version, config path, SxFy.
        /// </summary>
        private string _e94_ObjectIDNumber = "";
        private string _e94_ObjectID = "";
        private string _e94_Revision = "";
        private string _e94_ObjectName = "";
        private string _e94_MajorVersion = "";
        private string _e94_MinorVersion = "";
        private string _e94_ConfigPath = "";
        private string _e94_SxFy = "";

        /// <summary>
        /// E116 group, the last of the six. As in the others, version numbers are kept as text, so
        /// "10" and "9" are never compared as numbers here.
        /// </summary>
        private string _e116_ObjectIDNumber = "";
        private string _e116_ObjectID = "";
        private string _e116_Revision = "";
        private string _e116_ObjectName = "";
        private string _e116_MajorVersion = "";
        private string _e116_MinorVersion = "";
        private string _e116_ConfigPath = "";
        private string _e116_SxFy = "";


        /// <summary>
        /// Does nothing. All initial state comes from the field initialisers, which run before this
        /// body, so every property already reads "" after construction.
        /// </summary>
        public XGemModuleInfoData()
        {

        }

        /// <summary>
        /// Properties for the E30 group. Category("E30") places all eight under one heading in a
        /// grid that honours System.ComponentModel attributes. DisplayName replaces the property
        /// name as the row label, so the row shows "Config Path" rather than E30_ConfigPath.
        /// </summary>
        [Category("E30")]
        [DisplayName("Config Path")]
        public string E30_ConfigPath
        {
            get { return _e30_ConfigPath; }
            // Stores the value as given, with no trimming or null check. Assigning null makes the
            // getter return null instead of the initial empty string.
            set { _e30_ConfigPath = value; }
        }

        [Category("E30")]
        [DisplayName("Major Version")]
        public string E30_MajorVersion
        {
            get { return _e30_MajorVersion; }
            set { _e30_MajorVersion = value; }
        }

        [Category("E30")]
        [DisplayName("Minor Version")]
        public string E30_MinorVersion
        {
            get { return _e30_MinorVersion; }
            set { _e30_MinorVersion = value; }
        }

        [Category("E30")]
        [DisplayName("Object ID")]
        public string E30_ObjectID
        {
            get { return _e30_ObjectID; }
            set { _e30_ObjectID = value; }
        }

        [Category("E30")]
        [DisplayName("Object ID Number")]
        public string E30_ObjectIDNumber
        {
            get { return _e30_ObjectIDNumber; }
            set { _e30_ObjectIDNumber = value; }
        }

        [Category("E30")]
        [DisplayName("Object Name")]
        public string E30_ObjectName
        {
            get { return _e30_ObjectName; }
            set { _e30_ObjectName = value; }
        }

        [Category("E30")]
        [DisplayName("Revision")]
        public string E30_Revision
        {
            get { return _e30_Revision; }
            set { _e30_Revision = value; }
        }

        /// <summary>
        /// The DisplayName is the same text as the name suffix, so this row is labelled exactly
        /// SxFy.
        /// </summary>
        [Category("E30")]
        [DisplayName("SxFy")]
        public string E30_SxFy
        {
            get { return _e30_SxFy; }
            set { _e30_SxFy = value; }
        }

        /// <summary>
        /// E40 properties. The DisplayName strings repeat across groups, so only Category tells the
        /// E40 "Config Path" row apart from the E30 one; changing a category string moves every row
        /// that uses it.
        /// </summary>
        [Category("E40")]
        [DisplayName("Config Path")]
        public string E40_ConfigPath
        {
            get { return _e40_ConfigPath; }
            set { _e40_ConfigPath = value; }
        }

        [Category("E40")]
        [DisplayName("Major Version")]
        public string E40_MajorVersion
        {
            get { return _e40_MajorVersion; }
            set { _e40_MajorVersion = value; }
        }

        [Category("E40")]
        [DisplayName("Minor Version")]
        public string E40_MinorVersion
        {
            get { return _e40_MinorVersion; }
            set { _e40_MinorVersion = value; }
        }

        [Category("E40")]
        [DisplayName("Object ID")]
        public string E40_ObjectID
        {
            get { return _e40_ObjectID; }
            set { _e40_ObjectID = value; }
        }

        [Category("E40")]
        [DisplayName("Object ID Number")]
        public string E40_ObjectIDNumber
        {
            get { return _e40_ObjectIDNumber; }
            set { _e40_ObjectIDNumber = value; }
        }

        [Category("E40")]
        [DisplayName("Object Name")]
        public string E40_ObjectName
        {
            get { return _e40_ObjectName; }
            set { _e40_ObjectName = value; }
        }

        [Category("E40")]
        [DisplayName("Revision")]
        public string E40_Revision
        {
            get { return _e40_Revision; }
            set { _e40_Revision = value; }
        }

        [Category("E40")]
        [DisplayName("SxFy")]
        public string E40_SxFy
        {
            get { return _e40_SxFy; }
            set { _e40_SxFy = value; }
        }

        /// <summary>
        /// E87 properties, with the same pass-through pattern: each getter returns its own field,
        /// each setter overwrites it, and no change notification is raised.
        /// </summary>
        [Category("E87")]
        [DisplayName("Config Path")]
        public string E87_ConfigPath
        {
            get { return _e87_ConfigPath; }
            set { _e87_ConfigPath = value; }
        }

        [Category("E87")]
        [DisplayName("Major Version")]
        public string E87_MajorVersion
        {
            get { return _e87_MajorVersion; }
            set { _e87_MajorVersion = value; }
        }

        [Category("E87")]
        [DisplayName("Minor Version")]
        public string E87_MinorVersion
        {
            get { return _e87_MinorVersion; }
            set { _e87_MinorVersion = value; }
        }

        [Category("E87")]
        [DisplayName("Object ID")]
        public string E87_ObjectID
        {
            get { return _e87_ObjectID; }
            set { _e87_ObjectID = value; }
        }

        [Category("E87")]
        [DisplayName("Object ID Number")]
        public string E87_ObjectIDNumber
        {
            get { return _e87_ObjectIDNumber; }
            set { _e87_ObjectIDNumber = value; }
        }

        [Category("E87")]
        [DisplayName("Object Name")]
        public string E87_ObjectName
        {
            get { return _e87_ObjectName; }
            set { _e87_ObjectName = value; }
        }

        [Category("E87")]
        [DisplayName("Revision")]
        public string E87_Revision
        {
            get { return _e87_Revision; }
            set { _e87_Revision = value; }
        }

        [Category("E87")]
        [DisplayName("SxFy")]
        public string E87_SxFy
        {
            get { return _e87_SxFy; }
            set { _e87_SxFy = value; }
        }

        /// <summary>
        /// E90 properties. Each property reads and writes only the field with the same group
        /// prefix; mixing prefixes here would make one group show another group's value.
        /// </summary>
        [Category("E90")]
        [DisplayName("Config Path")]
        public string E90_ConfigPath
        {
            get { return _e90_ConfigPath; }
            set { _e90_ConfigPath = value; }
        }

        [Category("E90")]
        [DisplayName("Major Version")]
        public string E90_MajorVersion
        {
            get { return _e90_MajorVersion; }
            set { _e90_MajorVersion = value; }
        }

        [Category("E90")]
        [DisplayName("Minor Version")]
        public string E90_MinorVersion
        {
            get { return _e90_MinorVersion; }
            set { _e90_MinorVersion = value; }
        }

        [Category("E90")]
        [DisplayName("Object ID")]
        public string E90_ObjectID
        {
            get { return _e90_ObjectID; }
            set { _e90_ObjectID = value; }
        }

        [Category("E90")]
        [DisplayName("Object ID Number")]
        public string E90_ObjectIDNumber
        {
            get { return _e90_ObjectIDNumber; }
            set { _e90_ObjectIDNumber = value; }
        }

        [Category("E90")]
        [DisplayName("Object Name")]
        public string E90_ObjectName
        {
            get { return _e90_ObjectName; }
            set { _e90_ObjectName = value; }
        }

        [Category("E90")]
        [DisplayName("Revision")]
        public string E90_Revision
        {
            get { return _e90_Revision; }
            set { _e90_Revision = value; }
        }

        [Category("E90")]
        [DisplayName("SxFy")]
        public string E90_SxFy
        {
            get { return _e90_SxFy; }
            set { _e90_SxFy = value; }
        }

        /// <summary>
        /// E94 properties. As in every group, the property order in code need not match the field
        /// order, because each property names its field directly.
        /// </summary>
        [Category("E94")]
        [DisplayName("Config Path")]
        public string E94_ConfigPath
        {
            get { return _e94_ConfigPath; }
            set { _e94_ConfigPath = value; }
        }

        [Category("E94")]
        [DisplayName("Major Version")]
        public string E94_MajorVersion
        {
            get { return _e94_MajorVersion; }
            set { _e94_MajorVersion = value; }
        }

        [Category("E94")]
        [DisplayName("Minor Version")]
        public string E94_MinorVersion
        {
            get { return _e94_MinorVersion; }
            set { _e94_MinorVersion = value; }
        }

        [Category("E94")]
        [DisplayName("Object ID")]
        public string E94_ObjectID
        {
            get { return _e94_ObjectID; }
            set { _e94_ObjectID = value; }
        }

        [Category("E94")]
        [DisplayName("Object ID Number")]
        public string E94_ObjectIDNumber
        {
            get { return _e94_ObjectIDNumber; }
            set { _e94_ObjectIDNumber = value; }
        }

        [Category("E94")]
        [DisplayName("Object Name")]
        public string E94_ObjectName
        {
            get { return _e94_ObjectName; }
            set { _e94_ObjectName = value; }
        }

        [Category("E94")]
        [DisplayName("Revision")]
        public string E94_Revision
        {
            get { return _e94_Revision; }
            set { _e94_Revision = value; }
        }

        [Category("E94")]
        [DisplayName("SxFy")]
        public string E94_SxFy
        {
            get { return _e94_SxFy; }
            set { _e94_SxFy = value; }
        }

        /// <summary>
        /// E116 properties. The category label is the string "E116", so a grid that sorts
        /// categories as text places it before "E30", since '1' sorts before '3'.
        /// </summary>
        [Category("E116")]
        [DisplayName("Config Path")]
        public string E116_ConfigPath
        {
            get { return _e116_ConfigPath; }
            set { _e116_ConfigPath = value; }
        }

        [Category("E116")]
        [DisplayName("Major Version")]
        public string E116_MajorVersion
        {
            get { return _e116_MajorVersion; }
            set { _e116_MajorVersion = value; }
        }

        [Category("E116")]
        [DisplayName("Minor Version")]
        public string E116_MinorVersion
        {
            get { return _e116_MinorVersion; }
            set { _e116_MinorVersion = value; }
        }

        [Category("E116")]
        [DisplayName("Object ID")]
        public string E116_ObjectID
        {
            get { return _e116_ObjectID; }
            set { _e116_ObjectID = value; }
        }

        [Category("E116")]
        [DisplayName("Object ID Number")]
        public string E116_ObjectIDNumber
        {
            get { return _e116_ObjectIDNumber; }
            set { _e116_ObjectIDNumber = value; }
        }

        [Category("E116")]
        [DisplayName("Object Name")]
        public string E116_ObjectName
        {
            get { return _e116_ObjectName; }
            set { _e116_ObjectName = value; }
        }

        [Category("E116")]
        [DisplayName("Revision")]
        public string E116_Revision
        {
            get { return _e116_Revision; }
            set { _e116_Revision = value; }
        }

        [Category("E116")]
        [DisplayName("SxFy")]
        public string E116_SxFy
        {
            get { return _e116_SxFy; }
            set { _e116_SxFy = value; }
        }


        /// <summary>
        /// Returns every value in all six groups to the empty string, the same state a newly
        /// constructed instance has. The assignments go through the public properties rather than
        /// the fields, so anything a setter does also runs on clear. A value that was null becomes
        /// "" again.
        /// </summary>
        public void ClearAll()
        {
            // E30 group first. The groups are cleared in the order they are declared, though
            // nothing depends on that order, since each assignment is independent.
            E30_ObjectIDNumber = "";
            E30_ObjectID = "";
            E30_Revision = "";
            E30_ObjectName = "";
            E30_MajorVersion = "";
            E30_MinorVersion = "";
            E30_ConfigPath = "";
            E30_SxFy = "";

            // E40 group, reset to "" rather than null, so readers see the same empty text after a
            // clear as after construction.
            E40_ObjectIDNumber = "";
            E40_ObjectID = "";
            E40_Revision = "";
            E40_ObjectName = "";
            E40_MajorVersion = "";
            E40_MinorVersion = "";
            E40_ConfigPath = "";
            E40_SxFy = "";

            // E87 group, eight assignments matching its eight properties.
            E87_ObjectIDNumber = "";
            E87_ObjectID = "";
            E87_Revision = "";
            E87_ObjectName = "";
            E87_MajorVersion = "";
            E87_MinorVersion = "";
            E87_ConfigPath = "";
            E87_SxFy = "";

            // E90 group. Each of these eight lines must name a property of this group, or one
            // value is left stale while another is cleared twice.
            E90_ObjectIDNumber = "";
            E90_ObjectID = "";
            E90_Revision = "";
            E90_ObjectName = "";
            E90_MajorVersion = "";
            E90_MinorVersion = "";
            E90_ConfigPath = "";
            E90_SxFy = "";

            // E94 group, cleared the same way as the groups above.
            E94_ObjectIDNumber = "";
            E94_ObjectID = "";
            E94_Revision = "";
            E94_ObjectName = "";
            E94_MajorVersion = "";
            E94_MinorVersion = "";
            E94_ConfigPath = "";
            E94_SxFy = "";

            // E116 group, the last; once these eight lines run, all forty-eight values are empty.
            E116_ObjectIDNumber = "";
            E116_ObjectID = "";
            E116_Revision = "";
            E116_ObjectName = "";
            E116_MajorVersion = "";
            E116_MinorVersion = "";
            E116_ConfigPath = "";
            E116_SxFy = "";
        }

    }
}
