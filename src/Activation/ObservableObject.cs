using System.ComponentModel;

namespace Activation
{
	public class ObservableObject : INotifyPropertyChanged
	{
		public ObservableObject()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			// The null check skips raising the event when nothing is subscribed.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
