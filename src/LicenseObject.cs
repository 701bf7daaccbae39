using System;

namespace jalviBex
{
    /// <summary>
    /// Contents of license.lic: the encrypted licence key, read by Form1.checkLicense.
    /// </summary>
    [Serializable()]
    public class LicenseObject
    {
        private String license;

        public LicenseObject(String license)
        {
            this.license = license;
        }

        public String License
        {
            get { return license; }
            set { license = value; }
        }
    }
}
