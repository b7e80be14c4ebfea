/*
 * Holds one licensing project's settings and results as plain properties, each mapped by
 * XmlElement to an element of the same name so XmlSerializer can write and read it. Every property
 * passes straight through to its private field with no validation, so any range or consistency
 * rule must be enforced by the caller. The only exception is Serials, whose getter never returns
 * null.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;

namespace BrateNix.Licensing.UI
{
 [Serializable]
    public class ProjectData
    {
        private String	privateKey;
        private String	publicKey;
        /// <summary>
        /// Neither this count nor the start value is range-checked here, so zero or negative values
        /// are stored as given.
        /// </summary>
        private Int32   startFromID;
        private Int32   serialsToGenerate;
        private String	productInfo;
        private Int32   delimitEvery;
        private String[]	serials;
        private String serialToValidate;
        /// <summary>
        /// Stored independently of expirationDate; nothing here ties the date to this flag.
        /// </summary>
        private bool	expires;
        private DateTime expirationDate;

        [XmlElement("PrivateKey")]
        public String PrivateKey
        {
            get { return privateKey; }
            set { privateKey = value;}
        }
        
        [XmlElement("PublicKey")]
        public String PublicKey
        {
            get { return publicKey; }
            set { publicKey = value;}
        }

        [XmlElement("StartFromID")]
        public Int32 StartFromID
        {
            get { return startFromID; }
            set { startFromID = value;}
        }

        [XmlElement("SerialsToGenerate")]
        public Int32 SerialsToGenerate
        {
            get { return serialsToGenerate; }
            set { serialsToGenerate = value;}
        }

        [XmlElement("ProductInfo")]
        public String ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value;}
        }

        [XmlElement("DelimitEvery")]
        public Int32 DelimitEvery
        {
            get { return delimitEvery; }
            set { delimitEvery = value;}
        }

        [XmlElement("Serials")]
        public String[] Serials
        {
            // Mono's XmlSerializer reads an empty list as null, and Mono's TextBox.Lines refuses null.
            get { return serials ?? new String[0]; }
            // A null assignment is kept in the field, and the getter then returns a fresh empty
            // array on each call, so changes to that array are not stored.
            set { serials = value;}
        }
        
        [XmlElement("SerialToValidate")]
        public String SerialToValidate
        {
            get { return serialToValidate; }
            set { serialToValidate = value;}
        }
       
        
        [XmlElement("Expires")]
        public bool Expires
        {
            get { return expires; }
            set { expires = value;}
        }

        [XmlElement("ExpirationDate")]
        public DateTime ExpirationDate
        {
            // Returns DateTime.MinValue when no date was ever set or read.
            get { return expirationDate; }
            set { expirationDate = value; }
        }
    }
}
