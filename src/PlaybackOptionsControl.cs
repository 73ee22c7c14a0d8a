/*
 * A user control holding one numeric box for the seconds each slide stays on screen, capped at
 * 3600 and mirrored into secondsToSpendOnEachSlide by ValueChanged. Typed dots and commas become
 * the culture's decimal separator, and a minus sign is refused with a beep. When the registered
 * parent form is activated, or the box loses focus while empty, the value is moved away and back
 * without firing ValueChanged, which rewrites the displayed text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Globalization;

namespace PPT2VideoUI
{
public partial class PlaybackOptionsControl : UserControl
{
    public PlaybackOptionsControl()
    {
        _parentForm = null;
        InitializeComponent();

        Point autoAdvanceNumericLocation = SlideAutoAdvanceNumericUpDown.Location;
        Point autoAdvanceLabelLocation = _slideAutoAdvanceLabel.Location;
        Size autoAdvanceLabelSize = _slideAutoAdvanceLabel.Size;
        // The label is AutoSize, so the box is placed right after the label's right edge. For
        // example, a label at x 8 that is 162 wide puts the box at x 170.
        autoAdvanceNumericLocation.X = autoAdvanceLabelLocation.X + autoAdvanceLabelSize.Width;
        SlideAutoAdvanceNumericUpDown.Location = autoAdvanceNumericLocation;

        decimal secondsToSpend = SlideAutoAdvanceNumericUpDown.Value;
        // The designer sets Value before it attaches ValueChanged, so without this copy the field
        // would stay 0 until the first edit.
        secondsToSpendOnEachSlide = secondsToSpend;
    }

    #region Public interface
    public void SetParentForm(Form form)
    {
        // Detaches from the previous form first, so that form no longer triggers repaints. Passing
        // null only detaches.
        if (_parentForm != null)
        {
            _parentForm.Activated -= new EventHandler(_ParentDialog_Activated);
        }
        _parentForm = form;
        if (form != null)
        {
            _parentForm.Activated += new EventHandler(_ParentDialog_Activated);
        }
    }
    #endregion

    #region Members initialized in the VS designer
    private System.Windows.Forms.GroupBox _groupBox;
    private System.Windows.Forms.NumericUpDown SlideAutoAdvanceNumericUpDown;
    private System.Windows.Forms.Label _slideAutoAdvanceLabel;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this._groupBox = new System.Windows.Forms.GroupBox();
        this.SlideAutoAdvanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this._slideAutoAdvanceLabel = new System.Windows.Forms.Label();
        this._groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SlideAutoAdvanceNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // _groupBox
        // 
        this._groupBox.Controls.Add(this.SlideAutoAdvanceNumericUpDown);
        this._groupBox.Controls.Add(this._slideAutoAdvanceLabel);
        this._groupBox.Location = new System.Drawing.Point(0, 0);
        this._groupBox.Name = "_groupBox";
        this._groupBox.Size = new System.Drawing.Size(348, 73);
        this._groupBox.TabIndex = 71;
        this._groupBox.TabStop = false;
        this._groupBox.Text = "Playback Options";
        // 
        // SlideAutoAdvanceNumericUpDown
        // 
        this.SlideAutoAdvanceNumericUpDown.DecimalPlaces = 1;
        this.SlideAutoAdvanceNumericUpDown.Location = new System.Drawing.Point(168, 18);
        this.SlideAutoAdvanceNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
        this.SlideAutoAdvanceNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.SlideAutoAdvanceNumericUpDown.Name = "SlideAutoAdvanceNumericUpDown";
        this.SlideAutoAdvanceNumericUpDown.Size = new System.Drawing.Size(60, 20);
        this.SlideAutoAdvanceNumericUpDown.TabIndex = 10;
        this.SlideAutoAdvanceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SlideAutoAdvanceNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.SlideAutoAdvanceNumericUpDown.ValueChanged += new System.EventHandler(this._SlideAutoAdvanceNumericUpDown_ValueChanged);
        this.SlideAutoAdvanceNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._SlideAutoAdvanceNumericUpDown_KeyPress);
        this.SlideAutoAdvanceNumericUpDown.Leave += new System.EventHandler(this._SlideAutoAdvanceNumericUpDown_Leave);
        // 
        // _slideAutoAdvanceLabel
        // 
        this._slideAutoAdvanceLabel.AutoSize = true;
        this._slideAutoAdvanceLabel.Location = new System.Drawing.Point(8, 20);
        this._slideAutoAdvanceLabel.Name = "_slideAutoAdvanceLabel";
        this._slideAutoAdvanceLabel.Size = new System.Drawing.Size(162, 13);
        this._slideAutoAdvanceLabel.TabIndex = 2;
        this._slideAutoAdvanceLabel.Text = "Seconds to spend on each slide:";
        // 
        // PlaybackOptionsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this._groupBox);
        this.Name = "PlaybackOptionsControl";
        this.Size = new System.Drawing.Size(348, 73);
        this._groupBox.ResumeLayout(false);
        this._groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SlideAutoAdvanceNumericUpDown)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #region Event processing code
    private void _SlideAutoAdvanceNumericUpDown_KeyPress(object sender, KeyPressEventArgs args)
    {
        switch (args.KeyChar)
        {
            case '.':       // To satisfy users that dislike comma...
            case ',':
            {
                // In any culture both keys become the first character of that culture's separator,
                // so under a comma culture typing 2.5 gives 2,5.
                string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (separator.Length > 0)
                {
                    args.KeyChar = separator[0];
                }
            }
            break;

            case '-':
            {
                // Handled drops the minus sign before the box receives it.
                args.Handled = true;
                SystemSounds.Beep.Play();
            }
            break;
        }
    }

    private void _SlideAutoAdvanceNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
        secondsToSpendOnEachSlide = SlideAutoAdvanceNumericUpDown.Value;
    }

    private void _SlideAutoAdvanceNumericUpDown_Leave(object sender, EventArgs e)
    {
        // An emptied box still holds its last Value, and the round trip writes that value back
        // into the text.
        if (SlideAutoAdvanceNumericUpDown.Text == string.Empty)
        {
            _ForceAutoAdvanceControlRepaint();
        }
    }

    private void _SetAutoAdvanceValueSilently(decimal value)
    {
        SlideAutoAdvanceNumericUpDown.ValueChanged -= new EventHandler(this._SlideAutoAdvanceNumericUpDown_ValueChanged);
        SlideAutoAdvanceNumericUpDown.Value = value;
        SlideAutoAdvanceNumericUpDown.ValueChanged += new EventHandler(this._SlideAutoAdvanceNumericUpDown_ValueChanged);
    }

    private void _ParentDialog_Activated(object sender, EventArgs e)
    {
        _ForceAutoAdvanceControlRepaint();
    }

    private void _ForceAutoAdvanceControlRepaint()
    {
        SlideAutoAdvanceNumericUpDown.ValueChanged -= new EventHandler(this._SlideAutoAdvanceNumericUpDown_ValueChanged);

        decimal currentValue = SlideAutoAdvanceNumericUpDown.Value;
        // Assigning an equal Value does not rewrite the text, so the value detours through
        // Maximum, or through Minimum when it already equals Maximum. The handler is detached, so
        // the mirrored field never sees the detour.
        decimal newDecimalValue = SlideAutoAdvanceNumericUpDown.Maximum;
        if (currentValue == newDecimalValue)
        {
            newDecimalValue = SlideAutoAdvanceNumericUpDown.Minimum;
        }
        SlideAutoAdvanceNumericUpDown.Value = newDecimalValue;
        SlideAutoAdvanceNumericUpDown.Value = currentValue;

        SlideAutoAdvanceNumericUpDown.ValueChanged += new EventHandler(this._SlideAutoAdvanceNumericUpDown_ValueChanged);
    }
    #endregion

    #region Private data members
    /// <summary>
    /// Seconds per slide, copied from the box by ValueChanged.
    /// </summary>
    decimal secondsToSpendOnEachSlide = 0;
    private Form _parentForm;
    #endregion
}
}
