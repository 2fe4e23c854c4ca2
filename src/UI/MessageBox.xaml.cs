/*
 * A modal WPF dialog that binds to its own caption and message properties and returns the button
 * that closed it. Show builds the window, shows OK and Cancel according to the requested buttons,
 * and blocks in ShowDialog until a click handler stores the result and closes the window.
 */
namespace NordaNix.UI {
    using System.Windows;
    using System.Windows.Controls;
    using System.ComponentModel;

    /// <summary>
    /// Interaction logic for MessageBox.xaml
    /// </summary>
    public partial class MessageBox : Window {
        //NotifyProperty変数
        public event PropertyChangedEventHandler PropertyChanged = null;

        // メンバー変数
        private MessageBoxResult _result;
        /// <summary>
        /// Default title used when a caller sets no caption.
        /// </summary>
        private string _caption = "MessageBox";
        private string _messageText = "";

        public MessageBox() {
            InitializeComponent();
            //DataContextにWindow自体の参照を入れる
            this.DataContext = this;
        }

        public string caption {
            get {
                return this._caption;
            }
            set {
                this._caption = value;
                OnPropertyChanged("caption");
            }
        }

        public string messageText {
            get {
                return this._messageText;
            }
            set {
                this._messageText = value;
                OnPropertyChanged("messageText");
            }
        }

        /// <summary>
        /// Show and the click handlers read and write _result directly, so they never raise this
        /// setter's change notice.
        /// </summary>
        private MessageBoxResult result {
            get {
                return this._result;
            }
            set {
                this._result = value;
                OnPropertyChanged("result");
            }
        }

        protected void OnPropertyChanged(string info) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// メッセージを表示する
        /// </summary>
        /// <param name="owner">親Windowのクラス</param>
        /// <param name="caption">MessageBoxのタイトル</param>
        /// <param name="message">表示するメッセージ</param>
        /// <param name="buttons">表示ボタン</param>
        /// <returns></returns>
        public static MessageBoxResult Show(System.Windows.Window owner, string caption, string message, MessageBoxButton buttons) {
            MessageBox mb = new MessageBox();
            // Both buttons start hidden. OK is shown for OK or OKCancel, and Cancel only for
            // OKCancel, so any other button value shows neither.
            mb.Ok.Visibility = Visibility.Hidden;
            mb.Cancel.Visibility = Visibility.Hidden;

            if(buttons == MessageBoxButton.OK || buttons == MessageBoxButton.OKCancel) {
                mb.Ok.Visibility = Visibility.Visible;
            }

            if(buttons == MessageBoxButton.OKCancel) {
                mb.Cancel.Visibility = Visibility.Visible;
            }

            // Set through the properties: the bindings already read the fields when the constructor
            // set DataContext, so only PropertyChanged brings them the new values.
            mb.caption = caption;
            mb.messageText = message;
            mb.Owner = owner;

            mb.ShowDialog();
            // Stays MessageBoxResult.None when the window is closed without a button, because
            // _result is never set in that case.
            return mb._result;
        }

        private void Ok_Click(object sender, System.Windows.RoutedEventArgs e) {
            this._result = MessageBoxResult.OK;
            this.Close();
        }

        private void Canel_Click(object sender, System.Windows.RoutedEventArgs e) {
            this._result = MessageBoxResult.Cancel;
            this.Close();
        }
    }
}
