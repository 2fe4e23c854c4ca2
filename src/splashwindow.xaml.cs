using System;
using System.Windows;

namespace NordaNix
{
    /// <summary>
    /// SplashWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SplashWindow : Window
    {
        public static string LoadingIcon
        {
            get
            {
                return "loading_icon_02.gif";
            }
        }

        public SplashWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks the caller until work finishes on a background thread. Progress created in Loaded
        /// posts reports to the UI thread. The splash closes whether work returned or threw; what
        /// work threw is thrown again to the caller.
        /// </summary>
        public static void DoWorkWithModal(
            Window owner,
            Action<IProgress<string>> work)
        {
            SplashWindow splash = new SplashWindow();
            Exception error = null;
            splash.Loaded += (_, args) =>
            {
                var worker = new System.ComponentModel.BackgroundWorker();
                var progress = new Progress<string>(data =>
                    splash.textBox.Text = data);
                worker.DoWork += (s, workerArgs)
                    => work.Invoke(progress);
                worker.RunWorkerCompleted += (s, workerArgs) =>
                {
                    error = workerArgs.Error;
                    splash.Close();
                };
                worker.RunWorkerAsync();
            };
            splash.Owner = owner;
            splash.ShowDialog();
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }              
    }
}
