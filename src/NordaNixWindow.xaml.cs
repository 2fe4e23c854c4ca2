using System.Windows.Controls;

namespace NordaNix
{
    using System;
    using System.ComponentModel;
    using System.Windows;

    /// <summary>
    /// NordaNixWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class NordaNixMainWindow : Window
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NordaNixMainWindow()
        {
            // Builds the XAML tree and wires the Loaded and Closing handlers declared there.
            InitializeComponent();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded so the splash can be modal over an already shown window; the lambda
            // receives a progress reporter for messages shown on the splash.
            SplashWindow.DoWorkWithModal(
                this,
                progress =>
                {
                    //-----------------------------------
                    // リソースの読み込み
                    //-----------------------------------
                    progress.Report(Properties.Resources.MSG_INITIAL);

                    // インスタンス取得しにいくだけ
                    NordaNix.SDFC.SForceUtils.getInstance();
                }
            );

            // Opens the login window, filled from what "Remember me" saved, as a dialog: its Login
            // button sets DialogResult.
            Properties.Settings settings = Properties.Settings.Default;
            LoginWindow loginWindow = new LoginWindow(settings.enviroment, settings.username,
                DecodeSecurity(settings.password), DecodeSecurity(settings.sectoken));
            loginWindow.Owner = this;
            loginWindow.ShowDialog();

            return;
        }

        /// <summary>
        /// Gives back a text that LoginWindow saved encrypted. Nothing saved, or a text that can't
        /// be decrypted, gives an empty string.
        /// </summary>
        private static string DecodeSecurity(string encodedText)
        {
            try
            {
                return Cipher.Decrypt(encodedText, LoginWindow.Securitykey);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// ウィンドウの終了前処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // 終了確認ダイアログを表示した結果
            if (Confirm(Properties.Resources.MSG_CONFIRM_EXIT) == MessageBoxResult.Cancel)
            {
                // キャンセル
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 確認メッセージを表示
        /// </summary>
        /// <param name="message">確認メッセージ</param>
        /// <returns>結果</returns>
        private MessageBoxResult Confirm(string message)
        {
            // Caption and message come from resources, so the dialog text follows the resource
            // culture. OKCancel is required: the Closing handler cancels only on Cancel, so any
            // other result lets the window close.
            return NordaNix.UI.MessageBox.Show(this, Properties.Resources.MSG_CONFIRM_CAPTION, message, MessageBoxButton.OKCancel);
        }
    }
}
