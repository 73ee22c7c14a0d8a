/*
 * Tests the helpers the host relies on: finding a control by name anywhere in a dialog, and
 * turning a GCHandle value back into a control. It also tests turning an array of tagged native
 * values into managed parameters, with their types only on request.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace PPT2VideoUI.Tests
{
	public unsafe class HelperTests
	{
		[Fact]
		public void HostFindsControlsByNameAndObjectsByHandle()
		{
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				Control seconds = Auxiliary.FindUIControlByNameRecursively(settings, "SlideAutoAdvanceNumericUpDown");
				Assert.IsType<NumericUpDown>(seconds);
				Assert.Null(Auxiliary.FindUIControlByNameRecursively(settings, "NoSuchControl"));

				GCHandle controlHandle = GCHandle.Alloc(seconds);
				GCHandle textHandle = GCHandle.Alloc("not a control");
				try
				{
					// The handle goes over as a 32-bit int, as in the native event callback. A
					// handle to a string rather than a control yields null.
					Assert.Same(seconds, Auxiliary.ConvertHandleToControl(GCHandle.ToIntPtr(controlHandle).ToInt32()));
					Assert.Null(Auxiliary.ConvertHandleToControl(GCHandle.ToIntPtr(textHandle).ToInt32()));
				}
				finally
				{
					controlHandle.Free();
					textHandle.Free();
				}
			}
		}

		[Fact]
		public void NativeParametersBecomeManagedValuesWithTypesOnlyWhenAsked()
		{
			object target = new object();
			GCHandle targetHandle = GCHandle.Alloc(target);
			fixed (char* text = "Encoding")
			{
				NativeValue textValue = new NativeValue { Kind = NativeValueKind.String, String = text };
				NativeValue intValue = new NativeValue { Kind = NativeValueKind.Int32, Int32 = -3 };
				NativeValue uintValue = new NativeValue { Kind = NativeValueKind.UInt32, UInt32 = 7 };
				// The handle is stored through the Int32 field, which shares offset 8 with String
				// and UInt32.
				NativeValue objectValue = new NativeValue { Kind = NativeValueKind.ObjectHandle, Int32 = GCHandle.ToIntPtr(targetHandle).ToInt32() };
				NativeValue** values = stackalloc NativeValue*[] { &textValue, &intValue, &uintValue, &objectValue };

				using (ParametersList parameters = new ParametersList())
				{
					Assert.True(parameters.Create(4, values, true));
					// The value 7u stays a boxed uint, so the expected array must also hold 7u for
					// Equal to match.
					Assert.Equal(new object[] { "Encoding", -3, 7u, target }, parameters.Parameters);
					Assert.Equal(new[] { typeof(string), typeof(int), typeof(uint), typeof(object) }, parameters.Types);

					Assert.True(parameters.Create(4, values, false));
					Assert.Equal(4, parameters.Parameters.Length);
					Assert.Null(parameters.Types);
				}
			}
			targetHandle.Free();
		}

		[Fact]
		public void EmptyOrBrokenParameterListsLeaveNoHalfFilledLists()
		{
			NativeValue intValue = new NativeValue { Kind = NativeValueKind.Int32, Int32 = 1 };
			NativeValue** values = stackalloc NativeValue*[] { &intValue, null };

			using (ParametersList parameters = new ParametersList())
			{
				// A count of zero with no array succeeds, leaving Types an empty array and
				// Parameters null.
				Assert.True(parameters.Create(0, null, true));
				Assert.Empty(parameters.Types);
				Assert.Null(parameters.Parameters);

				// The null second entry makes Create fail. The failure clears both lists,
				// including the Types that the previous call had just set.
				Assert.False(parameters.Create(2, values, true));
				Assert.Null(parameters.Types);
				Assert.Null(parameters.Parameters);
			}
		}
	}
}
