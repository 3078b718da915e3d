/*
 * Exposes company details stored as name/value rows in the Settings table; each property get opens
 * its own DataModel and runs one query.
 */
namespace Common
{
    using System;
    using System.Linq;

    public static class Settings
    {
        public static string CompanyName => Read("Company Name");
        public static string CompanyAddress => Read("Company Address");
        public static string CompanyPhone => Read("Company Phone");
        public static string CompanyEmail => Read("Company Email");
        public static string CompanyVatNumber => Read("Company VAT Number");

        private static string Read(string settingName)
        {
            using (var db = new DataModel())
            {
                // A missing name gives null; with duplicate names, the first row returned wins.
                return db.Settings.Where(s => s.SettingName == settingName).Select(s => s.SettingValue).FirstOrDefault();
            }
        }
    }
}
