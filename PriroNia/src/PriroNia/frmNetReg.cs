/*
 * Runs a licence activation dialog: it builds a machine code from the network adapter and disk
 * volume, loads the stored registration from a machine-wide XML file, and decides whether the
 * stored lease still runs. When it does not, the dialog sends the keycode, machine code and chosen
 * lease length to an activation server over HTTP, optionally through a proxy. The server answers
 * with a code and payload separated by '|'. HandleServerResponse maps each code to a status
 * message. On success, CompleteActivation checks the returned expiry time and saves it. The caller
 * reads ActivationSucceeded and IsTrial once the dialog closes.
 */
using System;
using System.Text;
using System.Net;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace PriroNia
{
    public partial class frmNetReg : DevExpress.XtraEditors.XtraForm
    {
        public RegSettings regSettings;

        internal KeyValidator kv = new KeyValidator();

        private string ConnectErrorMessage;
        private string ConnectingStatus;
        private string QueryFailedMessage;
        private string AnotherMachineMessage;
        private string TwoMachinesMessage;
        private string SuccessMessage;
        private string LimitReachedStatus;
        private string PleaseCallMessage;

        /// <summary>
        /// The stored registration is read here, so the start can ask IsSmanantha and Sydney
        /// before the dialog is ever shown.
        /// </summary>
        public frmNetReg()
        {
            InitializeComponent();
            InitializeMessages();
            // The order of these items must match the lease switch in OnActivateClicked, where
            // indexes 0 to 4 become 1 day, 2 days, 3 days, 1 week and an unlimited lease.
            LeaseComboBox.Properties.Items.AddRange(new object[] { "1 Day", "2 Days", "3 Days", "1 Week", "Never" });
            regSettings = RegSettings.LoadFromFile(SettingsFile);
            // The machine code is rebuilt from the hardware on every construction and replaces
            // whatever ID the stored settings held.
            regSettings.MachineID = BuildMachineCode();
        }

        /// <summary>
        /// True once the server confirmed a lease (or the stored one still runs), or when the user
        /// chose to go on with the trial; the start and the Licence command end the program when false.
        /// </summary>
        public bool ActivationSucceeded { get; set; }

        /// <summary>
        /// The user chose "Continue Trial".
        /// </summary>
        public bool IsTrial { get; private set; }

        private string SettingsFile
        {
            // The file sits under the common application data folder, so every user account on the
            // machine shares one registration.
            get { return Path.Combine(GetDataFilePath(), "RegSettings.xml"); }
        }

        /// <summary>
        /// True when a registration is stored on this machine.
        /// </summary>
        public bool IsSmanantha()
        {
            return File.Exists(SettingsFile);
        }

        /// <summary>
        /// 0 when the stored lease still runs, so the dialog need not be shown; 1 when it must be.
        /// </summary>
        public int Sydney()
        {
            // The stored expiry goes through the same check as a freshly returned one: a stored
            // value of 0, written after deactivation, is in the past and makes this return 1.
            ActivationSucceeded = IsLeaseValid(regSettings.LeaseExpiration.ToString());
            return ActivationSucceeded ? 0 : 1;
        }

        private void SaveSettings(RegSettings settings)
        {
            RegSettings.SaveToFile(SettingsFile, settings);
        }

        /// <summary>
        /// Each exchange with the activation server goes to the trace output.
        /// </summary>
        private void OnServerResponse(string request, string response)
        {
            Trace.WriteLine(request + " -> " + response, "Activation");
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Fills the visible fields from the loaded registration, so a reopened dialog shows
            // the last keycode used.
            MachineIdEdit.Text = regSettings.MachineID;
            KeycodeEdit.Text = regSettings.Key;
            LeaseComboBox.SelectedIndex = PublicStaticVars.userSettings.LeaseIndex;
            // Sydney has already set ActivationSucceeded before the dialog is shown, so the
            // primary button is hidden when the stored lease is still valid.
            PrimaryButton.Visible = !ActivationSucceeded;
            // The phone panel opens when "Register By Phone" toggles it and the web button.
            ProxyGroupBox.Enabled = false;
            OnProxyCheckedChanged(sender, e);
            // A stored key whose lease has run out is renewed over the web as soon as the dialog shows.
            if (!string.IsNullOrEmpty(regSettings.Key))
                tmrWebActivate.Start();
        }

        private void OnActivationTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped before activating, so the automatic attempt runs only once per
            // showing of the dialog.
            tmrWebActivate.Stop();
            OnActivateClicked(sender, e);
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// "Continue Trial" closes the dialog for a trial run. "Deactivate This Copy" needs a server
        /// request that this program does not hold, so it is done by phone.
        /// </summary>
        private void OnDialogClosed(object sender, EventArgs e)
        {
            // The button text acts as the mode flag; HandleServerResponse sets it to "Deactivate
            // This Copy" when the server reports this machine as already registered.
            if (PrimaryButton.Text == "Deactivate This Copy")
            {
                StatusMemo.Text = PleaseCallMessage;
                return;
            }
            // Setting both flags lets the caller tell a trial run apart from a real activation
            // while still allowing the program to start.
            IsTrial = true;
            ActivationSucceeded = true;
            Close();
        }

        /// <summary>
        /// The phone panel's Continue: a registration code read out over the phone can only be
        /// checked with the key rules, which this program does not hold, so it is not accepted.
        /// </summary>
        private void OnActivateClick(object sender, EventArgs e)
        {
            StatusMemo.Text = PleaseCallMessage;
        }

        /// <summary>
        /// The chosen period is kept in the user settings; a period asked for earlier gives way to it.
        /// </summary>
        private void OnLeaseSelectedIndexChanged(object sender, EventArgs e)
        {
            PublicStaticVars.userSettings.LeaseIndex = LeaseComboBox.SelectedIndex;
            // Zeroing the stored period makes OnActivateClicked derive the period again from the
            // new index on the next request.
            regSettings.LeasePeriodInSeconds = 0;
        }

        /// <summary>
        /// The glyph button beside the lease periods explains them, as the list's tooltip does.
        /// </summary>
        private void OnLeaseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Glyph)
                return;
            StringBuilder tip = new StringBuilder();
            // Only entries of type ToolTipItem contribute text, one line each; any other kind of
            // super-tip entry is skipped.
            foreach (BaseToolTipItem item in LeaseComboBox.SuperTip.Items)
                if (item is ToolTipItem)
                    tip.AppendLine(((ToolTipItem)item).Text);
            XtraMessageBox.Show(tip.ToString());
        }

        /// <summary>
        /// Releasing the lease at shutdown needs a server request that this program does not hold;
        /// the choice is only shown.
        /// </summary>
        private void OnExpireOnShutdownCheckedChanged(object sender, EventArgs e)
        {
        }

        private void OnKeycodeEditValueChanged(object sender, EventArgs e)
        {
            StatusMemo.Text = string.Empty;
        }

        private void OnKeycodeValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trimming here keeps surrounding spaces out of the keycode that is placed in the
            // request URL and saved after success.
            KeycodeEdit.Text = KeycodeEdit.Text.Trim();
        }

        private void OnProxyCheckedChanged(object sender, EventArgs e)
        {
            proxyGroupBox.Enabled = UseProxyCheckBox.Checked;
        }

        /// <summary>
        /// Tries the connection check through the proxy settings as they stand.
        /// </summary>
        private void OnTestConnectionClick(object sender, EventArgs e)
        {
            string response = DownloadActivationResponse("check_connection.php?");
            OnServerResponse("check_connection.php?", response);
            // A failed download returns "ERROR_NO_CONNECT", which contains no "SUC", so a
            // connection failure falls into the error branch here.
            XtraMessageBox.Show(response.IndexOf("SUC", 0) < 0 ? ConnectErrorMessage : "Connected to the Activation Server.");
        }

        private String GetDataFilePath()
        {
            // For example, this gives C:\ProgramData\HEI\10 on a typical Windows installation.
            string str = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HEI", "10");

            return str;
        }

        private void ResetState()
        {
        }

        private void ToggleProxyControls(object sender, EventArgs e)
        {
            // Each call flips both controls, so their enabled states swap back and forth on each
            // toggle.
            ProxyGroupBox.Enabled = !ProxyGroupBox.Enabled;
            ConfigureProxyButton.Enabled = !ConfigureProxyButton.Enabled;
        }

        private static bool IsNumeric(object value)
        {
            double numValue = 0;
            // Parsing uses the invariant culture with NumberStyles.Any, so the result does not
            // depend on the user's regional settings.
            bool flag2 = double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out numValue);
            return flag2;
        }

        private string DownloadActivationResponse(string page)
        {
            string str = "";
            WebClient client = null;
            WebProxy proxy = null;

            // The process and proxy buttons stay disabled while the blocking download runs and are
            // enabled again afterwards, on success and on a WebException alike.
            StatusMemo.Text = "Processing....";
            ProcessButton.Enabled = false;
            ConfigureProxyButton.Enabled = false;

            client = new WebClient();
            if (UseProxyCheckBox.Checked)
            {
                proxy = new WebProxy(ProxyHostTextBox.Text, Convert.ToInt32(ProxyPortTextBox.Text.Trim()));
                // Credentials are attached only when a proxy user name is entered; otherwise the
                // proxy is used without any.
                if (ProxyUserTextBox.Text != string.Empty)
                {
                    var credentials = new NetworkCredential(ProxyUserTextBox.Text.Trim(), ProxyPasswordTextBox.Text.Trim());
                    proxy.Credentials = credentials;
                }
                client.Proxy = proxy;
            }

            // The page string carries its own "?" and query, so the configured server setting must
            // end where a page name can be appended.
            Uri address = new Uri(Properties.Settings.Default.ActivationServer + page);

            try
            {
                str = client.DownloadString(address);
            }
            catch (WebException)
            {
                // Only a WebException is turned into this sentinel; callers compare against it to
                // tell a network failure apart from a server error code.
                str = "ERROR_NO_CONNECT";
            }

            client.Dispose();

            ConfigureProxyButton.Enabled = true;
            ProcessButton.Enabled = true;
            return str;
        }

        private string BuildMachineCode()
        {
            // Builds the ID from the first four characters of the MAC address and of the volume
            // serial, for example "1234-5678".
            var b = NetWorkInfo.GetMACAddress();
            var d = NetWorkInfo.GetVolumeSerial(null);

            // With no MAC address available, a fixed value of four 8s is used so the ID still has
            // its first half.
            if (string.IsNullOrEmpty(b))
                b = "8888";

            var x = 0;
            while (x < 4)
            {
                // A non-numeric character at position x is replaced, in every place it appears, by
                // the digit x. For example, "A1A9" becomes "0109" at x = 0, because both copies of
                // "A" are replaced.
                if (!IsNumeric(b.Substring(x, 1)))
                    b = b.Replace(b.Substring(x, 1), x.ToString());

                if (!IsNumeric(d.Substring(x, 1)))
                    d = d.Replace(d.Substring(x, 1), x.ToString());

                x = x + 1;
            }

            return string.Format("{0}-{1}", b.Substring(0, 4), d.Substring(0, 4));
        }

        private void OnActivateClicked(object sender, EventArgs e)
        {
            if (LeaseComboBox.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Please select a lease expiration period");
                return;
            }

            String value = "";
            string response = "";

            RegCodeTextBox.Text = "";
            value = "check_connection.php?";
            StatusMemo.Text = "Attempting to connect to Activation Server";
            response = DownloadActivationResponse(value);
            OnServerResponse(value, response);

            // The activation request is sent only after the connection check answers with a
            // response containing "SUC".
            if (response.IndexOf("SUC", 0) < 0)
            {
                StatusMemo.Text = ConnectErrorMessage;
                ConfigureProxyButton.Enabled = false;
                return;
            }

            StatusMemo.Text = "Processing....";
            StatusMemo.Refresh();

            int timeStamp = GetUnixTimestamp();

            // A positive period is already set, and it is kept; a period of 0, set by a lease
            // change, is derived again from the saved index below.
            if (regSettings.LeasePeriodInSeconds <= 0)
            {
                int lease = 0;
                switch (Convert.ToInt32(PublicStaticVars.userSettings.LeaseIndex))
                {
                    case 0:
                        // The periods are in seconds: 86400 is one day, 172800 two, 259200 three,
                        // and 604800 one week.
                        lease = 86400;
                        break;
                    case 1:
                        lease = 172800;
                        break;
                    case 2:
                        lease = 259200;
                        break;
                    case 3:
                        lease = 604800;
                        break;
                    case 4:
                        // An unlimited lease is sent as int.MaxValue, which IsLeaseValid accepts
                        // as an expiry that never runs out.
                        lease = int.MaxValue;
                        break;
                    default:
                        // An unknown index falls back to three days.
                        lease = 259200;
                        break;
                }
                regSettings.LeasePeriodInSeconds = lease;
            }

            // The machine name is placeholder {4}, even though it appears before the lease length
            // and timestamp in the query.
            value = string.Format("v6activation.php?keycode={0}&machine_id={1}&machine_name={4}&regmode=3&lease_length={2}&machine_time_stamp={3}", KeycodeEdit.Text, regSettings.MachineID, regSettings.LeasePeriodInSeconds, timeStamp.ToString(), Environment.MachineName);

            response = DownloadActivationResponse(value);
            OnServerResponse(value, response);

            // An empty answer offers the trial route, while the network sentinel below only shows
            // the connection error.
            if (string.IsNullOrEmpty(response))
            {
                PrimaryButton.Enabled = true;
                PrimaryButton.Visible = true;
                PrimaryButton.Text = "Continue Trial";
                StatusMemo.Text = ConnectErrorMessage;
                return;
            }

            if (response != "ERROR_NO_CONNECT")
            {
                HandleServerResponse(response, 0);
                // The index is saved only after a server answer has been handled, so the next
                // automatic attempt asks for the same period.
                PublicStaticVars.userSettings.LeaseIndex = LeaseComboBox.SelectedIndex;
            }
            else
                StatusMemo.Text = ConnectErrorMessage;
        }

        private void HandleServerResponse(string response, int attempt)
        {
            String value = "";
            string result = "";
            String[] StringArray;
            // Field 0 is the result code and field 1, where present, is its payload, such as an
            // expiry timestamp or an error text.
            StringArray = response.Split('|');

            if (StringArray[0] == "ERROR_MAXCOUNT_EXCEEDED")
            {
                // The payload lists the current lease holders separated by ':'. For example,
                // "ERROR_MAXCOUNT_EXCEEDED|PC1:PC2:" shows PC1 and PC2 on separate lines, and the
                // empty trailing entry is skipped.
                string[] machine = StringArray[1].Split(':');
                var StrBldr = new StringBuilder();

                for (int i = 0; i < machine.Length; i++)
                {
                    string s = machine[i];
                    if (!string.IsNullOrEmpty(s))
                    {
                        StrBldr.AppendLine(s);
                    }
                }
                StatusMemo.Text = string.Format("Cannot activate. Maximum license count has been exceeded. You will be able to activate when one of the other machines using this key shuts down. You will be able to run in XL FREE mode.\nThe following is a list of current leases:\n{0}", StrBldr.ToString());
                ActivationSucceeded = false;
            }
            else if (StringArray[0] == "ERROR_NO_CONNECT")
            {
                StatusMemo.Text = ConnectErrorMessage;
            }
            else if (StringArray[0] == "ERROR_NO_SELECT")
            {
                StatusMemo.Text = StringArray[1];
            }
            else if (StringArray[0] == "ERROR_QUERY_FAILED")
            {
                StatusMemo.Text = StringArray[1];
            }
            else if (StringArray[0] == "ERROR_KEYCODE_NOT_FOUND")
            {
                StatusMemo.Text = "This keycode is not in our database. Please call.";
            }
            else if (StringArray[0] == "ERROR_MACHINE_1_PRIOR_REG")
            {
                // A key limited to one machine ends here and hides the process and proxy buttons,
                // so no further attempt can be made from this dialog.
                if (regSettings.MaxMIDs == 1)
                {
                    XtraMessageBox.Show("This key is already activated. You must deactivate your other installation in order to proceed.");
                    StatusMemo.Text = "This key is associated with a different machine. You must deactivate your other installation in order to proceed.";
                    ActivationSucceeded = false;
                    ProcessButton.Visible = false;
                    ConfigureProxyButton.Visible = false;
                    return;
                }

                StatusMemo.Text = AnotherMachineMessage;

                if (DialogResult.Yes != MessageBox.Show("This key has a primary activation assigned. Would you like us to check and see if the secondary activation is available?", "Key Assigned", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                StatusMemo.Text = "This keycode is already activated for another machine.";
                // Asks for the second activation slot with machine_number=2, then sends the answer
                // back through this method, so a success or further error is handled by the same
                // branches.
                value = string.Format("activate.php?keycode={0}&machine_id={1}&machine_number=2&regmode=0", KeycodeEdit.Text, MachineIdEdit.Text);
                result = DownloadActivationResponse(value);
                OnServerResponse(value, result);
                HandleServerResponse(result, 0);
            }
            else if (StringArray[0] == "ERROR_THIS_MACHINE_1_PRIOR_REG")
            {
                StatusMemo.Text = "This Machine is already Activated.";
                MessageBox.Show(StatusMemo.Text);
                // The payload is the stored expiry, and CompleteActivation validates and saves it
                // just as it does for a new lease.
                RegCodeTextBox.Text = StringArray[1];
                PrimaryButton.Enabled = true;
                PrimaryButton.Text = "Deactivate This Copy";
                ConfigureProxyButton.Enabled = false;
                CompleteActivation();
            }
            else if (StringArray[0] == "ERROR_THIS_MACHINE_2_PRIOR_REG")
            {
                RegCodeTextBox.Text = StringArray[1];
                StatusMemo.Text = "This Machine is already Activated.";
                PrimaryButton.Enabled = true;
                ConfigureProxyButton.Enabled = false;
                CompleteActivation();
            }
            else if (StringArray[0] == "ERROR_MACHINE_2_PRIOR_REG")
            {
                StatusMemo.Text = TwoMachinesMessage;
                XtraMessageBox.Show("This key has a primary and secondary activation. You must deactivate one of your other installations in order to proceed.");
            }
            else if (StringArray[0] == "ERROR_NO_MACHINE_TO_REG")
            {
                StatusMemo.Text = "Machine ID not found. Please use the Phone Activation option.";
            }
            else if (StringArray[0] == "ERROR_NO_UPDATE")
            {
                StatusMemo.Text = "ERROR_NO_UPDATE Update Failed. Please call.\nSettings:\n" + regSettings.ToString();
            }
            else if (StringArray[0] == "ERROR_SUCCESS_LEASE")
            {
                // The payload is the lease expiry as Unix seconds. If it fails the checks in
                // IsLeaseValid, nothing is saved and the user is asked to check the date.
                RegCodeTextBox.Text = StringArray[1];
                if (!CompleteActivation())
                {
                    StatusMemo.Text = string.Format("Update Failed. Please make sure your date is correct.\nSettings:\n{0}", regSettings.ToString());
                }
            }
            else if (StringArray[0] == "ERROR_NO_VALUES" || StringArray[0] == "ERROR_MID_NOT_FOUND")
            {
                StatusMemo.Text = "Data exchange error. Please use the Phone Activation option.";
            }
            else if (StringArray[0] == "ERROR_NO_QUERY")
            {
                StatusMemo.Text = "Query Error " + StringArray[1];
            }
            else if (StringArray[0] == "ERROR_SUCCESS_UNLEASE")
            {
                StatusMemo.Text = string.Format("You have successfully deactivated this copy of {0}. No files were harmed and {0} is still installed on this machine. However, it will not be able to run until you reactivate it.", Application.ProductName);
                // An expiry of 0 is always in the past, so on the next start Sydney returns 1 and
                // the dialog is shown again.
                regSettings.LeaseExpiration = 0;
                regSettings.LastDate = DateTime.UtcNow;
                SaveSettings(regSettings);
                ActivationSucceeded = false;
            }
            else
            {
                StatusMemo.Text = "An unspecified error has occurred. Please use the Phone Activation option.";
            }
        }

        private bool CompleteActivation()
        {
            // The expiry is read from the text box rather than passed in, so callers must fill
            // RegCodeTextBox with the server payload first.
            if (!IsLeaseValid(RegCodeTextBox.Text))
                return false;

            StatusMemo.Text = SuccessMessage;
            ActivationSucceeded = true;
            regSettings.Key = KeycodeEdit.Text;
            regSettings.RegCode = RegCodeTextBox.Text;
            // This conversion cannot fail here, because IsLeaseValid has just parsed the same text
            // as an int.
            regSettings.LeaseExpiration = Convert.ToInt32(RegCodeTextBox.Text);
            regSettings.LastDate = DateTime.UtcNow;
            SaveSettings(regSettings);

            StatusMemo.Text = SuccessMessage;
            ConfigureProxyButton.Enabled = false;
            ProcessButton.Enabled = false;
            PrimaryButton.Enabled = false;
            ContinueButton.Text = "Continue";
            return true;
        }

        private bool IsLeaseValid(string regCode)
        {
            int expires = 0;
            // Accepts a Unix-seconds expiry only when it parses as an int, lies in the future, and
            // is either int.MaxValue or no more than 8 days (691200 seconds) ahead of this
            // machine's clock.
            if (!int.TryParse(regCode, out expires))
                return false;

            int now = GetUnixTimestamp();
            int week = 604800;

            if (expires <= now)
                return false;

            if (expires == int.MaxValue)
                return true;

            // For example, with now = 1,000,000, an expiry of 1,500,000 passes because it is below
            // 1,691,200, while 1,800,000 fails. This margin is a day beyond the longest finite
            // lease.
            if (expires > now + week + 86400)
                return false;

            return true;
        }

        private static int GetUnixTimestamp()
        {
            // The result is whole seconds since 1970-01-01 in UTC, truncated to an int; the same
            // clock is used for the request timestamp and for the expiry checks.
            return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
        }

        private void InitializeMessages()
        {
            ConnectErrorMessage = "Cannot connect to the server. If you connect to the internet via a proxy server use the <Configure Proxy> tab or use the Phone Activation method.";
            ConnectingStatus = "Connecting....";
            QueryFailedMessage = "Query Failed";
            AnotherMachineMessage = "This keycode is already associated with another machine. Would you like to attempt to activate a second instance?";
            TwoMachinesMessage = "This keycode is already associated with two machines. If you would like to use this keycode, you must deactivate one of the other machines.";
            SuccessMessage = "Activation succeeded! Thankyou.";
            LimitReachedStatus = "Limit Reached";
            PleaseCallMessage = "Please Call Us";
        }
    }
}
