/*
 * Implements a .NET LicenseProvider and License pair that keeps one license string per licensed
 * type in the current user's registry and checks it at runtime. At runtime GetLicense builds a
 * machine identity string, fetches a matching page from a licensing server, and either stores that
 * page's text as the key or, if the page is missing, starts an encrypted trial entry.
 * AdditionRegistryLicense then reads the value back, decrypts it and checks trial counts, dates
 * and machine identity, showing message boxes along the way. DecrementSearches rewrites the trial
 * entry each time a use is counted.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using HtmlAgilityPack;
using System.Net;

namespace EmployerSearch {
    /// <summary>
    /// GetLicense follows the LicenseProvider contract: returning null or throwing LicenseException
    /// refuses the license.
    /// </summary>
    class AdditionLicenseProvider : LicenseProvider {
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that both classes use; each licensed type stores its
        /// value under a name taken from the type's GUID.
        /// </summary>
        public static string REGKEY {
            get { return @"Software\\Addition Software\\HostKeys"; }
        }
        /// <summary>
        /// Passed to EncryptHelper both when trial entries are encrypted and when any stored value
        /// is decrypted in isValid.
        /// </summary>
        public static string PASS {
            get { return "<LICENSE_PASSWORD>"; }
        }
        public override License GetLicense(LicenseContext context, System.Type type, object instance, bool allowExceptions) {
            // In design-time mode the else branch returns a license without contacting the server
            // or calling isValid.
            if (context.UsageMode == LicenseUsageMode.Runtime) {
                HtmlWeb hw = new HtmlWeb();
                HtmlAgilityPack.HtmlDocument htmlDoc = null;
                string keyValue = null;
                string fileUrl = null;
                string error = null;
                // Slashes are replaced so the identity forms one file name, e.g.
                // 'My_App/1.0/45/CORP/PC1' requests 'My_App_1.0_45_CORP_PC1.html'.
                keyValue = AdditionRegistryLicense.KeyValue.Replace('/', '_');
                fileUrl = "http://www.licensing.example/licenses/" + keyValue + ".html";

                try {
                    // A load failure of any kind is only logged and leaves htmlDoc null, so an
                    // unreachable server falls into the trial path below.
                    hw.Timeout = 100000;
                    htmlDoc = hw.Load(fileUrl);
                } catch (WebException e) {
                    Logger.Log("could not load page" + fileUrl + " " + e.ToString());
                } catch (Exception ex) {
                    Logger.Log("could not load page" + fileUrl + " " + ex.ToString());
                }
                string docText = "";
                if (htmlDoc != null) {
                    docText = htmlDoc.DocumentNode.InnerText;
                }
                // A null document or text containing 'Not Found' starts a trial, or keeps an
                // existing entry; otherwise the page's whole inner text is stored as the license
                // value.
                if (htmlDoc == null || docText.Contains("Not Found")) {
                    error = CreateTrialLicense(type, 10, 50);
                } else {
                    error = InstallKey(type, docText);
                }
                // A failed registry write or an expired trial ends here; when exceptions are not
                // allowed, the caller just gets null.
                if (error != null) {
                    if (allowExceptions)
                        throw new LicenseException(type, instance, error);
                    else return null;
                }
                // Even a freshly written value is read back and validated, so a server page with a
                // malformed or expired value is refused here.
                AdditionRegistryLicense adRegLic = new AdditionRegistryLicense(type);
                if (!adRegLic.isValid()) {
                    if (allowExceptions)
                        throw new LicenseException(type, instance, "Invalid License");
                    return null;
                }
                return adRegLic;
            } else {
                return (new AdditionRegistryLicense(type));
            }
        }

        /// <summary>
        /// Overwrites any earlier value for the type and returns null on success or an error
        /// string, the convention every caller here checks.
        /// </summary>
        public static string InstallKey(System.Type type, String keyValue) {
            RegistryKey key;
            key = Registry.CurrentUser.CreateSubKey(REGKEY);
            if (key != null) {
                key.SetValue(type.GUID.ToString(), keyValue);
                return null;
            } else
                return ("Could not complete license installation");
        }



        /// <summary>
        /// The uses and contacts counts form the first field of the trial entry. Nothing is written
        /// when a value for the type already exists, so an existing trial or paid key is not reset,
        /// and null is returned.
        /// </summary>
        private string CreateTrialLicense(System.Type type, int uses, int contacts) {
            String error = null;
            RegistryKey key;
            key = Registry.CurrentUser.OpenSubKey(REGKEY);
            if (key == null || key.GetValue(type.GUID.ToString()) == null) {
                // The trial is counted from the executable's file creation time: with TrailDays at
                // 30, a file created on day X gives the expiry error once the current time passes
                // day X+30.
                DateTime date = System.IO.File.GetCreationTime(Application.ExecutablePath);
                if (DateTime.Now > date.AddDays(AdditionRegistryLicense.TrailDays)) {
                    error = string.Format("{0} Day evaulation starting {1} has expired.", AdditionRegistryLicense.TrailDays, date.ToString());
                } else {
                    // Entry layout is 'uses,contacts|date|Trial|KeyValue', the same pipe-separated
                    // fields isValid splits and DecrementSearches rewrites.
                    String trialvalue = string.Format("{0},{1}|", uses, contacts);
                    trialvalue += date.ToString() + "|Trial|" + AdditionRegistryLicense.KeyValue;
                    error = InstallKey(type, EncryptHelper.Encrypt(trialvalue, PASS));
                    if (error == null) {
                        MessageBox.Show("30 day evaluation period has begun. Contact sales@vendor.example or see " +
                            "\"Help About\" for purchasing information", "License Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            return error;
        }
    }
    /// <summary>
    /// Holds the parsed state of one type's registry entry; the fields keep their defaults until
    /// isValid has parsed an entry.
    /// </summary>
    public class AdditionRegistryLicense : License {

        private Type _type;
        private bool _isTrial = true;
        private int _trialUses = 10;
        private int _trialContacts = 50;
        private DateTime _installedDate;
        private bool _updatesAllowed;

        /// <summary>
        /// Joins product name, version, the executable's creation day of year, user domain and
        /// computer name with '/', replacing spaces in the three names with '_'. It is both sent to
        /// the server and embedded in trial entries.
        /// </summary>
        public static string KeyValue {
            get {
                string Value = Application.ProductName.Replace(' ', '_');
                Value += "/" + Application.ProductVersion;
                Value += "/" + File.GetCreationTime(Application.ExecutablePath).DayOfYear;
                Value += "/" + SystemInformation.UserDomainName.Replace(' ', '_');
                Value += "/" + SystemInformation.ComputerName.Replace(' ', '_');
                return Value;
            }
        }
        /// <summary>
        /// Compares a stored identity with this machine field by field. The names must match
        /// exactly, the stored version must not sort after the current one as a string, and the
        /// stored day must be at least the executable's creation day. Fewer than five parts or a
        /// failed number parse means no match.
        /// </summary>
        private bool KeyCompare(string keyvalue) {
            String[] keys = keyvalue.Split('/');
            try {
                if (keys.Length < 5) return false;
                if (keys[0] != Application.ProductName.Replace(' ', '_')) return false;
                if (keys[1].CompareTo(Application.ProductVersion) > 0) return false;
                if (Convert.ToInt16(keys[2]) < File.GetCreationTime(Application.ExecutablePath).DayOfYear) return false;
                if (keys[3] != SystemInformation.UserDomainName.Replace(' ', '_')) return false;
                if (keys[4] != SystemInformation.ComputerName.Replace(' ', '_')) return false;
            } catch (Exception) {
                return false;
            }
            return true;

        }
        public bool UpdatesAllowed {
            get { return _updatesAllowed; }
        }
        /// <summary>
        /// Counts one use and rewrites the entire entry with the lowered count, taking the date
        /// again from the executable's creation time. It does not check the limit itself. It uses
        /// the counts parsed by isValid, or the defaults 10 and 50 if isValid has not run.
        /// </summary>
        public void DecrementSearches() {
            _trialUses--;
            DateTime date = System.IO.File.GetCreationTime(Application.ExecutablePath);
            string newLicense = string.Format("{0},{1}|", _trialUses, _trialContacts);
            newLicense += date.ToString() + "|Trial|" + KeyValue;
            string error = AdditionLicenseProvider.InstallKey(_type, EncryptHelper.Encrypt(newLicense, AdditionLicenseProvider.PASS));
            if (error != null) {
                throw new LicenseException(_type, this, error);
            }
        }
        /// <summary>
        /// Trial length in days, read by the provider when starting a trial and by isValid for the
        /// trial expiry.
        /// </summary>
        static int TRIALDAYS = 30;
        public static int TrailDays {
            get { return TRIALDAYS; }
        }

        /// <summary>
        /// Returns false for a missing key, a read or decrypt exception, or a bad layout. It also
        /// shows a message box for most outcomes, including a warning on every trial that passes.
        /// It fills _installedDate, the trial counts, _isTrial and _updatesAllowed, so the
        /// properties reflect the entry only after it has run.
        /// </summary>
        public bool isValid() {
            bool returnValue = true;
            String value = "";
            RegistryKey key = Registry.CurrentUser.OpenSubKey(AdditionLicenseProvider.REGKEY);
            if (key != null) {
                try {
                    value = (String)key.GetValue(_type.GUID.ToString());
                    value = EncryptHelper.Decrypt(value, AdditionLicenseProvider.PASS);
                } catch (FormatException) {
                    return false;
                } catch (Exception) {
                    return false;
                }

                // When decryption yields null, the result is false and no message is shown.
                if (value == null) {
                    returnValue = false;
                } else {
                    string[] license = value.Split('|');
                    if (license.Length < 4) {
                        MessageBox.Show("Invalid License Key Format", "License Error 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    string[] trialsinfo = license[0].Split(',');
                    if (trialsinfo.Length < 2) {
                        MessageBox.Show("Invalid License Key Format", "License Error 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    try {
                        _installedDate = Convert.ToDateTime(license[1]);
                    } catch (FormatException) {
                        MessageBox.Show("Invalid License Key Format", "License Error 3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    } catch (Exception) {
                        MessageBox.Show("Invalid License Key Format", "License Error 4", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Field 2 selects the mode: 'Trial' enforces the use count and TRIALDAYS from
                    // the stored date, and any other text is treated as a paid license.
                    if (license[2] == "Trial") {
                        _trialUses = Convert.ToInt32(trialsinfo[0]);
                        _trialContacts = Convert.ToInt32(trialsinfo[1]);
                        _isTrial = true;
                        // Uses are checked before the date, so with no uses left the count message
                        // appears even if the trial has also expired; a trial stored on day D is
                        // refused from day D+30.
                        if (_trialUses <= 0) {
                            MessageBox.Show("The maximum number of trial searches has been exceeded.", "License Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            returnValue = false;
                        } else if (DateTime.Now >= _installedDate.AddDays(TRIALDAYS)) {
                            MessageBox.Show(string.Format("Your trial software expired on {0}. ", _installedDate.AddDays(TRIALDAYS)),
                                "License Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            returnValue = false;
                        } else {
                            MessageBox.Show(string.Format("You are using trial software which will expire on {0} or after {1} searches.  Contact sales@vendor.example or " +
                                "see \"Help About\" for more information.",
                                _installedDate.AddDays(TRIALDAYS), _trialUses), "License Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    } else {
                        _isTrial = false;
                        // For a paid license, field 1 serves as an expiry date: any date already
                        // past refuses the license before the machine identity is checked.
                        if (_installedDate < DateTime.Now) {
                            MessageBox.Show(string.Format("This software expired on {0}. Contact sales@vendor.example to renew your license.", _installedDate), "License Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        if (!KeyCompare(license[3])) {
                            MessageBox.Show("This software is not licensed for this machine or user. Contact sales@vendor.example to renew your license.", "License Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // The optional fifth field grants updates; Convert.ToBoolean accepts
                        // 'True' or 'False' in any letter case and throws on other text.
                        if (license.Length > 4) {
                            this._updatesAllowed = Convert.ToBoolean(license[4]);
                        }
                    }
                }
            } else {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Only stores the type; the registry is not read until isValid or LicenseKey is used.
        /// </summary>
        public AdditionRegistryLicense(Type type) {
            if (type == null)
                throw new NullReferenceException("The licensed type reference may not be null.");

            _type = type;
        }
        /// <summary>
        /// Returns the raw stored value, which is still encrypted for trial entries or is the
        /// server text for installed keys.
        /// </summary>
        public override string LicenseKey {
            get {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(AdditionLicenseProvider.REGKEY);
                String value = (String)key.GetValue(_type.GUID.ToString());
                return value;
            }
        }
        public override void Dispose() {
        }
        public int TrialUses {
            get { return _trialUses; }
        }
        public int TrialSearches {
            get { return _trialContacts; }
        }
        public bool IsTrial { get { return _isTrial; } set { _isTrial = value; } }
    }
}
