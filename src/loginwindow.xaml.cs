/*
 * Modal login dialog that collects an environment, user name, password and security token, then
 * signs in through the shared SDFC.SForceUtils instance. init builds the environment list and
 * makes the window its own binding source, so the XAML binds to the properties declared here. On a
 * click, the inputs are validated and passed to login2SFDC. On success, rememberMe may store the
 * inputs in application settings, encrypting the password and token, before the dialog closes with
 * DialogResult true. The caller then reads the signed-in instance from forceUtils.
 */
using System;
using System.Reflection;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using log4net;

namespace NordaNix
{
    /// <summary>
    /// LoginWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class LoginWindow : Window, INotifyPropertyChanged
    {
        public ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        public class SFDC_EnvUrl
        {
            public string url { set; get; }
            public string env { set; get; }
        }
        /// <summary>
        /// Filled once by init with the production and sandbox entries, each taking its URL and
        /// label from resources.
        /// </summary>
        private ObservableCollection<SFDC_EnvUrl> _env_url;
        private string _environment;

        /// <summary>
        /// The list is assigned to the field before DataContext is set, because writing the field
        /// raises no PropertyChanged, so bindings must find it already filled on their first read.
        /// Both constructors run this first.
        /// </summary>
        private void init()
        {
            try
            {
                _env_url = new ObservableCollection<SFDC_EnvUrl>()
                {
                    new SFDC_EnvUrl() { url = Properties.Resources.ENV_PRODUCTION_URL, env = Properties.Resources.ENV_PRODUCTION },
                    new SFDC_EnvUrl() { url = Properties.Resources.ENV_SANDBOX_URL, env = Properties.Resources.ENV_SANDBOX }
                };
                InitializeComponent();
                DataContext = this;
            }
            catch (Exception) { throw; }
        }

        public event PropertyChangedEventHandler PropertyChanged = null;

        private string _username = "";
		private string _password = "";
		private string _sectoken = "";
		public LoginWindow()
		{
            try { init(); }
            catch (Exception) { throw; }
		}
		/// <summary>
		/// Every argument is optional, but a call with no arguments binds to the parameterless
		/// constructor. A null or empty argument leaves that field at its default, which is an
		/// empty string or an unselected combo.
		/// </summary>
		public LoginWindow(string environment = null, string username = null, string password = null, string sectoken = null)
		{
            try
            {
                init();
                // Runs a layout pass on the combo before any preset selection is applied to it.
                cmbEnviroment.UpdateLayout();
                if (!string.IsNullOrEmpty(environment)) cmbEnviroment.SelectedValue = environment;
                if (!string.IsNullOrEmpty(username)) this.username = username;
                if (!string.IsNullOrEmpty(password)) this.password = password;
                if (!string.IsNullOrEmpty(sectoken)) this.sectoken = sectoken;
            }
            catch (Exception) { throw; }
		}

		protected void OnPropertyChanged(string info)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}

		/// <summary>
		/// Writes the value and raises PropertyChanged only when it differs from the stored one.
		/// With CallerMemberName, the event carries the name of the calling property.
		/// </summary>
		protected void SetProperty<T>(ref T storage, T value, [CallerMemberName]string propertyName = null)
		{
			if (Equals(storage, value)) return;

			storage = value;
			this.OnPropertyChanged(propertyName);
		}

		public SDFC.SForceUtils forceUtils { set; get; }

		/// <summary>
		/// Returns the shared instance when login reports success and null when it reports failure.
		/// Exceptions from login pass through to the click handler, which logs them.
		/// </summary>
		private SDFC.SForceUtils login2SFDC(string environment, string username, string password, string token)
		{
            try
            {
                SDFC.SForceUtils f = SDFC.SForceUtils.getInstance();
                return f.login(environment, username, password, token) ? f : null;
            }
            catch (Exception) { throw; }
        }
		
        public ObservableCollection<SFDC_EnvUrl> env_url {
            get {
                return this._env_url;
            }
            set {
                this._env_url = value;
				this.OnPropertyChanged("env_url");
            }
        }

        public string environment {
            get {
                return this._environment;
            }
            set {
                this._environment = value;
				this.OnPropertyChanged("environment");
            }
        }

        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
				this.OnPropertyChanged("username");
            }
        }

        public string password {
            get {
                return this._password;
            }
            set {
                this._password = value;
				this.OnPropertyChanged("password");
            }
        }

        public string sectoken {
            get {
                return this._sectoken;
            }
            set {
                this._sectoken = value;
				this.OnPropertyChanged("sectoken");
            }
        }

        public static string Securitykey
        {
            get
            {
                // Used by EncodeSecurity as the key for Cipher.Encrypt.
                return "YOUR_SECURITY_KEY";
            }
        }

        private void btnLogin2SFDC_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Writes the field directly, so no PropertyChanged is raised. An unselected combo
                // gives an empty string.
                _environment = cmbEnviroment.SelectedIndex >= 0 ? cmbEnviroment.SelectedValue.ToString() : "";
                this.errorMessage.Text = "";

                // Each missing field appends its own message. For example, an empty user name and
                // password show both texts together. The security token is not checked, so it may
                // be empty.
                if (string.IsNullOrEmpty(environment)) errorMessage.Text += Properties.Resources.ERR_NULL_ENV;
                if (string.IsNullOrEmpty(username)) errorMessage.Text += Properties.Resources.ERR_NULL_USERNAME;
                if (string.IsNullOrEmpty(password)) errorMessage.Text += Properties.Resources.ERR_NULL_PASSWORD;

                // Any text at all in errorMessage means validation failed, so the message is
                // cleared above before the checks run.
                if (!string.IsNullOrEmpty(errorMessage.Text))
                {
                    errorMessage.Visibility = Visibility.Visible;
                    return;
                }

                forceUtils = login2SFDC(environment, username, password, sectoken);
                if (forceUtils == null)
                {
                    errorMessage.Text = Properties.Resources.ERR_CANNOT_LOGIN;
                    errorMessage.Visibility = Visibility.Visible;
                }
                else
                {
                    // Settings are stored only after a successful login. Setting DialogResult to
                    // true is what a ShowDialog caller receives.
                    rememberMe();
                    DialogResult = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.Error("[btnLogin2SFDC_Click][ERROR]Exception caught: {0}", ex);
                errorMessage.Text = Properties.Resources.MSG_ERR_SYSTEM;
                errorMessage.Visibility = Visibility.Visible;
            }
        }

        private void rememberMe()
        {
            try
            {
                // IsChecked is a nullable bool, so comparing it with true treats both null and
                // false as unchecked.
                if (this.checkRemember.IsChecked == true)
                {
                    // Settings are written only when the box is checked, so an unchecked login
                    // leaves values from an earlier save in place.
                    Properties.Settings.Default.enviroment = this._environment;
                    Properties.Settings.Default.username = this._username;
                    Properties.Settings.Default.password = EncodeSecurity(this._password);
                    Properties.Settings.Default.sectoken = EncodeSecurity(this._sectoken);
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// If Cipher.Encrypt throws, the inner catch discards the error and an empty string is
        /// returned, so the stored setting becomes empty.
        /// </summary>
        private string EncodeSecurity(string securityText)
        {
            try
            {
                string encodedText = "";
                try
                {
                    encodedText = Cipher.Encrypt(securityText, LoginWindow.Securitykey);
                }
                catch (Exception) { }
                return encodedText;
            }
            catch (Exception) { throw; }
        }

    }
}
