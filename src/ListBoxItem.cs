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
		/// <param name="string">text for list box</param>
		/// <param name="id">id for list box item</param>
		public ListBoxItem(String @string, uint id)
		{
			// The ID is fixed at construction, while the display text can be changed later through
			// Text.
			_id         = id;
			_string     = @string;
		}

		/// <summary>
		/// Override of the ToString method
		/// </summary>
		/// <returns>string text for the list box item</returns>
		public override string ToString()
		{
			// List controls show an item by calling ToString, so this text is what the user sees.
			return _string;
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
        return _string;
      }

      // Changing Text does not by itself make an owning list box redraw the entry.
      set
      {
        _string = value;
      }
    }

		private uint    _id;
		private String  _string;
	}
}
