using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PPT2VideoUI
{
    /// <summary>
    /// Provides static methods for searching UI controls in the dialog.
    /// </summary>
    internal partial class Auxiliary
    {
        /// <summary>
        /// Performs deep analysis of the specifed control object to find a control with name specified in
        /// the controlName argument.
        /// </summary>
        /// <param name="control">
        /// The control object used to start scanning UI.
        /// </param>
        /// <param name="controlName">
        /// Name of the control to search in the hierarchical list of children objects.
        /// </param>
        /// <returns>
        /// Control object if a control with the specified name was found, otherwise null.
        /// </returns>
        public static Control FindUIControlByNameRecursively(Control control, string controlName)
        {
            // Depth-first search that checks the starting control itself first, so passing the
            // target returns it at once. If several controls share the name, the first one reached
            // in Controls order wins.
            if (control.Name == controlName)
            {
                return control;
            }

            foreach (Control childControl in control.Controls)
            {
                Control foundControl = FindUIControlByNameRecursively(childControl, controlName);
                // A null from a subtree means no match there, so the search goes on to the next
                // sibling.
                if (foundControl != null)
                {
                    return foundControl;
                }
            }

            return null;
        }

        /// <summary>
        /// Turns double buffering on or off for selected control instance  using Reflection API
        /// </summary>
        /// <param name="control">Instance of a control to turn double buffering for</param>
        /// <param name="turnOn">True if double buffering must be turned on, false - otherwise</param>
        public static void TurnDoubleBufferingOnOff(Control control, bool turnOn)
        {
            // DoubleBuffered is protected on Control, so it can only be reached through reflection
            // with NonPublic.
            PropertyInfo controlPropertyInfo = control.GetType().GetProperty(
                "DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

            // GetProperty searches the runtime type and its bases, so any Control subclass finds
            // the inherited property.
            controlPropertyInfo.SetValue(control, turnOn, null);
        }

        /// <summary>
        /// Converts .NET object handle to .NET control object
        /// </summary>
        /// <param name="controlHandle">.NET control handle</param>
        /// <returns>.NET control object that is mapped with the specified handle or null if the specifed
        /// object is not a .NET control.</returns>
        public static Control ConvertHandleToControl(int controlHandle)
        {
            // The check is IsSubclassOf(typeof(Control)), which is false for an object whose exact
            // type is Control itself.
            object controlObject = ConvertHandleToObject(controlHandle);
            // Objects that are not Control subclasses give null rather than an exception.
            if (controlObject != null && controlObject.GetType().IsSubclassOf(typeof(Control)))
            {
                return (Control)controlObject;
            }

            return null;
        }

        /// <summary>
        /// Converts .NET object handle (a GCHandle value) to the .NET object it keeps
        /// </summary>
        public static object ConvertHandleToObject(int objectHandle)
        {
            return GCHandle.FromIntPtr(new IntPtr(objectHandle)).Target;
        }
    }
}
