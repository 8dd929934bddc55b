using System;

namespace YouViewer
{
	/// <summary>
	/// The field layout is the format of the key file, which BinaryFormatter reads and writes.
	/// Renaming or retyping a property breaks existing saved licences.
	/// </summary>
	[Serializable]
	internal sealed class LicenseInfo
	{
		public LicenseInfo()
		{
		}

		public string UserName { get; set; }

		public string UserEmail { get; set; }

		public string LicenseKey { get; set; }

		public string HardwareId { get; set; }

		public string ActivationKey { get; set; }

		public DateTime LicenseExpirationDate { get; set; }
	}
}
