namespace PPT2VideoUI
{
	/// <summary>
	/// Where the presentation is published to.
	/// </summary>
	public enum PublishMode
	{
		LocalFile = 0,
		YouTube = 1
	}
}
