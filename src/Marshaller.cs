namespace PPT2VideoUI
{
	/// <summary>
	/// Holds no state of its own. Conversion to managed values goes through its static ToManaged.
	/// </summary>
	internal unsafe class Marshaller {
		#region Marshaller : construction
		//=========================================================================
		public Marshaller() {
		}
		#endregion
	}
}
