using System.Collections.ObjectModel;
using YouViewer;

namespace Activation
{
    internal sealed class MainViewModel
    {
        private static MainViewModel instance;

        public ObservableCollection<VideoInfoViewModel> Videos { get; } = new ObservableCollection<VideoInfoViewModel>();

        /// <summary>
        /// While false, closing the main window asks for confirmation a second time.
        /// </summary>
        public bool CloseConfirmed { get; set; }

        internal static MainViewModel GetInstance()
        {
            if (instance == null)
            {
                instance = new MainViewModel();
            }
            return instance;
        }

        internal void BindCommands()
        {
            // This source gives the main view model no command to bind.
        }
    }
}
