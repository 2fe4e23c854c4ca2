/*
 * Modal message dialog that shows a caption and two text lines and returns which button closed it.
 * Its static MessageBox method sets up the window and reads a "needBackup" entry from an optional
 * options dictionary to show or hide the backup controls. It then blocks on ShowDialog. After the
 * dialog closes, it writes the user's choices back into that same dictionary: the backup flag, the
 * three format options and the backup file path. Save_Click lets the user pick that path, and
 * Ok_Click and Canel_Click record the result before closing.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Forms;

namespace NordaNix
{
    /// <summary>
    /// MessageWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MessageWindow : Window, INotifyPropertyChanged
    {
        public MessageWindow()
        {
            try
            {
                InitializeComponent();
                DataContext = this;
            }
            catch(Exception) { throw; }
        }

        public event PropertyChangedEventHandler PropertyChanged = null;

        private string _caption = "MessageBox";
        private string _messageText = "";
        private string _messageText2 = "";
        private bool _needBackup;
        private MessageBoxResult _result;
        /// <summary>
        /// Each of the three format options starts at CSV and is returned to the caller under
        /// optionProfile, optionObject and optionField.
        /// </summary>
        private Converter.OptionEnum2BooleanConverter.OptionEnum _profileOption = Converter.OptionEnum2BooleanConverter.OptionEnum.CSV;
        private Converter.OptionEnum2BooleanConverter.OptionEnum _objectOption = Converter.OptionEnum2BooleanConverter.OptionEnum.CSV;
        private Converter.OptionEnum2BooleanConverter.OptionEnum _fieldOption = Converter.OptionEnum2BooleanConverter.OptionEnum.CSV;

        public string caption {
            get {
                return this._caption;
            }
            set {
                this._caption = value;
				this.OnPropertyChanged("caption");
            }
        }

        public string messageText {
            get {
                return this._messageText;
            }
            set {
                this._messageText = value;
				this.OnPropertyChanged("messageText");
            }
        }

        public string messageText2 {
            get {
                return this._messageText2;
            }
            set {
                this._messageText2 = value;
				this.OnPropertyChanged("messageText2");
            }
        }

        public bool needBackup {
            get {
                return this._needBackup;
            }
            set {
                this._needBackup = value;
				this.OnPropertyChanged("needBackup");
            }
        }

        public Converter.OptionEnum2BooleanConverter.OptionEnum profileOption
        {
            get
            {
                return this._profileOption;
            }
            set
            {
                // Returning early on an equal value avoids raising PropertyChanged for no change.
                // The same holds for the two option setters that follow.
                if (this._profileOption == value) return;
                this._profileOption = value;
                this.OnPropertyChanged("profileOption");
            }
        }

        public Converter.OptionEnum2BooleanConverter.OptionEnum objectOption
        {
            get
            {
                return this._objectOption;
            }
            set
            {
                if (this._objectOption == value) return;
                this._objectOption = value;
                this.OnPropertyChanged("objectOption");
            }
        }

        public Converter.OptionEnum2BooleanConverter.OptionEnum fieldOption
        {
            get
            {
                return this._fieldOption;
            }
            set
            {
                if (this._fieldOption == value) return;
                this._fieldOption = value;
                this.OnPropertyChanged("fieldOption");
            }
        }


        private MessageBoxResult result {
            get {
                return this._result;
            }
            set {
                this._result = value;
				this.OnPropertyChanged("result");
            }
        }

        protected void OnPropertyChanged(string info)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}

		/// <summary>
		/// Returns null for a missing key. MessageBox treats that the same as having no backup
		/// setting.
		/// </summary>
		private static object getValue(Dictionary<string, object> options, string key)
		{
			return (options.ContainsKey(key)) ? options[key] : null;
		}

		/// <summary>
		/// The returned result stays at its default, MessageBoxResult.None, if the window is closed
		/// without Ok or Cancel. When options is passed, it must not already hold optionProfile,
		/// optionObject, optionField or backupFileNm. Dictionary.Add throws on a duplicate key, and
		/// only needBackup is removed first.
		/// </summary>
		public static MessageBoxResult MessageBox(Window owner, string caption, string message, string message2 = "", Dictionary<string, object> options = null)
		{
			MessageWindow window = new MessageWindow();
            window.caption = caption;
            window.messageText = message;
            window.messageText2 = message2;
			window.Owner = owner;

			if (options != null)
			{
				object value = getValue(options, "needBackup");
				if (value != null)
				{
                    // The cast throws if the entry is not a bool. With no needBackup entry, the
                    // four backup controls keep their XAML visibility.
                    window.needBackup = (bool)value;
                    window.backupFileName.Visibility = window._needBackup ? Visibility.Visible : Visibility.Hidden;
                    window.GroupProfile.Visibility = window._needBackup ? Visibility.Visible : Visibility.Hidden;
                    window.GroupObject.Visibility = window._needBackup ? Visibility.Visible : Visibility.Hidden;
                    window.GroupField.Visibility = window._needBackup ? Visibility.Visible : Visibility.Hidden;
				}
			}
			// Blocks until Ok_Click, Canel_Click or another close. Everything below reads the
			// state the user left behind.
			window.ShowDialog();
            if (options != null)
            {
                if (options.ContainsKey("needBackup"))
                {
                    // needBackup is removed and re-added, so the caller's input value is replaced
                    // with the user's final choice.
                    options.Remove("needBackup");
                }
                options.Add("needBackup", window._needBackup);
                options.Add("optionProfile", window._profileOption);
                options.Add("optionObject", window._objectOption);
                options.Add("optionField", window._fieldOption);
                // Holds the path picked in Save_Click, or the message2 argument if no path was
                // picked.
                options.Add("backupFileNm", window._messageText2);
            }
			return window._result;
        }

        private void onChkBackup_Changed(object sender, RoutedEventArgs e)
        {
            // Reads the backing field, so the four controls follow whatever needBackup holds when
            // the handler runs. Hidden keeps their layout space reserved.
            backupFileName.Visibility = _needBackup ? Visibility.Visible : Visibility.Hidden;
            GroupProfile.Visibility = _needBackup ? Visibility.Visible : Visibility.Hidden;
            GroupObject.Visibility = _needBackup ? Visibility.Visible : Visibility.Hidden;
            GroupField.Visibility = _needBackup ? Visibility.Visible : Visibility.Hidden;
        }


        private void Save_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The dialog opens with the current backup name. The chosen path is written to the
            // field and to message2.Text directly, without PropertyChanged, and MessageBox later
            // returns it under backupFileNm.
            saveFileDialog.FileName = _messageText2;
            saveFileDialog.Filter = "CSVファイル|*.csv|すべてのファイル|*.*";
            saveFileDialog.FilterIndex = 0;

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _messageText2 = saveFileDialog.FileName;
                message2.Text = _messageText2;
            }
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // The result field is set before Close so that MessageBox can return it once
            // ShowDialog returns.
            _result = MessageBoxResult.OK;
            Close();
        }

        private void Canel_Click(object sender, RoutedEventArgs e)
        {
            _result = MessageBoxResult.Cancel;
            Close();
        }
    }
}
