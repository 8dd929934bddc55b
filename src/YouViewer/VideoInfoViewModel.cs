namespace YouViewer
{
	internal sealed class VideoInfoViewModel
	{
		public string Status { get; set; }
	}
}
