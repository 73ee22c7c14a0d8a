namespace PPT2VideoUI
{
	/// <summary>
	/// Implemented by every dialog that the native UI library drives: it hands the dialog its
	/// native event handler and subscribes to the dialog's events by name.
	/// </summary>
	public unsafe interface IUIDialogNativeEventHandlerSupport
	{
		/// <summary>
		/// Gets or sets instance of IUIDialogNativeEventHandler interface provided by
		/// native UI implementation.
		/// </summary>
		IUIDialogNativeEventHandler* NativeEventHandler { get; set; }

		/// <summary>
		/// Subscribes the native event handler to the event with the name provided by the null
		/// terminated Unicode C string.
		/// </summary>
		bool SubscribeEvent(char* eventName);
	}
}
