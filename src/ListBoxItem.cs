using System;

namespace PPT2VideoUI
{
	/// <summary>
	/// A list box entry.
	/// </summary>
	public class ListBoxItem
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="text">text for list box</param>
		/// <param name="id">id for list box item</param>
		public ListBoxItem(String text, uint id)
		{
			// The ID is fixed at construction, while the display text can be changed later through
			// Text.
			_id         = id;
			_text       = text;
		}

		/// <summary>
		/// Override of the ToString method
		/// </summary>
		/// <returns>string text for the list box item</returns>
		public override string ToString()
		{
			// List controls show an item by calling ToString, so this text is what the user sees.
			return _text;
		}

    /// <summary>
    /// The ID of this list box item.
    /// </summary>
    public uint     ID
    {
      get
      {
        return _id;
      }
    }


    /// <summary>
    /// Gets or sets the string for this list box item.
    /// </summary>
    public String   Text
    {
      get
      {
        return _text;
      }

      // Changing Text does not by itself make an owning list box redraw the entry.
      set
      {
        _text = value;
      }
    }

		private uint    _id;
		private String  _text;
	}
}
