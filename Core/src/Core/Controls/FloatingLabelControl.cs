/*
 * Wraps an entry with a small label above it, and the label is visible only while Text is
 * non-empty. The label turns to the focused colour on focus and back to gray on unfocus. Text is a
 * two-way bindable property kept in step with the entry both ways: typing sets Text through
 * TextChanged, and setting Text writes the value back into the entry.
 */
using System;
using Core.Views;
using Xamarin.Forms;

namespace Core.Controls
{
	/// <summary>
	/// An entry whose placeholder floats up as a label above it once it holds text, in the focused
	/// colour while it has focus.
	/// </summary>
	public class FloatingLabelControl : ContentView
	{
		public static readonly BindableProperty TextProperty =
			BindableProperty.Create ("Text", typeof(string), typeof(FloatingLabelControl), null, BindingMode.TwoWay,
				propertyChanged: (b, o, n) => {
					var control = (FloatingLabelControl)b;
					control.entry.Text = (string)n;
					control.label.IsVisible = !string.IsNullOrEmpty ((string)n);
				});

		readonly Label label;
		readonly ExtendedEntry entry;

		public event EventHandler Completed;

		public FloatingLabelControl ()
		{
			label = new Label { FontSize = 12, TextColor = Color.Gray, IsVisible = false };
			entry = new ExtendedEntry ();
			entry.TextChanged += (s, e) => Text = e.NewTextValue;
			entry.Completed += (s, e) => Completed?.Invoke (this, e);
			// If PlaceholderFocusedColor was never set, the label takes default(Color) while
			// focused.
			entry.Focused += (s, e) => label.TextColor = PlaceholderFocusedColor;
			entry.Unfocused += (s, e) => label.TextColor = Color.Gray;
			Content = new StackLayout { Spacing = 0, Children = { label, entry } };
		}

		public string Text {
			get { return (string)GetValue (TextProperty); }
			set { SetValue (TextProperty, value); }
		}

		public string Placeholder {
			get { return label.Text; }
			// The same text serves as the entry's placeholder while the entry is empty and as the
			// floating label once it holds text.
			set { label.Text = value; entry.Placeholder = value; }
		}

		public Color PlaceholderFocusedColor { get; set; }

		public Keyboard Keyboard {
			get { return entry.Keyboard; }
			set { entry.Keyboard = value; }
		}

		public ReturnKeyType ReturnKeyType {
			get { return entry.ReturnKeyType; }
			set { entry.ReturnKeyType = value; }
		}

		public AutoCapitalizationType AutoCaps {
			get { return entry.AutoCaps; }
			set { entry.AutoCaps = value; }
		}

		public void FocusEntry ()
		{
			entry.Focus ();
		}
	}
}
