using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using Action = EmailParserFrontendApp.ApiClient.Model.Actions.Action;

namespace EmailParserFrontendApp.Tabs
{
	/// <summary>
	/// A text box with a placeholder button to insert the name of a passed or output field.
	/// </summary>
	public class TextBoxWithPlaceHolderButton : TextBox
	{
		/// <summary>
		/// Constructs an instance of the class and loads the style from the global dictionary of resources.
		/// </summary>
		public TextBoxWithPlaceHolderButton()
		{
			var resources = (ResourceDictionary)Application.LoadComponent(new Uri(@"./Assets/Skinning/Common/Styles.xaml", UriKind.Relative));
			// The style's template must supply a Button named InsertFieldPlaceholderButton that
			// has a ContextMenu, because OnApplyTemplate uses both without null checks.
			this.Style = resources["ScriptingTextBoxWithPlaceholderButton"] as Style;
		}

		/// <summary>
		/// A dependency property to store an action containing fields
		/// so that these fields can be displayed in the list of fields 
		/// that an be inserted with the paceholder button of the
		/// TextBoxWithPlaceholderButton control.
		/// </summary>
		public static readonly DependencyProperty DataContextForFieldsProperty =
			DependencyProperty.Register("DataContextForFields", typeof(Action),
			typeof(TextBoxWithPlaceHolderButton), new UIPropertyMetadata((PropertyChangedCallback)null));


		/// <summary>
		/// Action to hold the fields for the AvailableFieldsListPanel.
		/// </summary>
		public Action DataContextForFields
		{
			get
			{
				return GetValue(DataContextForFieldsProperty) as Action;
			}
			set
			{
				SetValue(DataContextForFieldsProperty, value);
			}
		}

		/// <summary>
		/// Puts a eventer on the placeholder button and the context menu that the button
		/// contains.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Reference the button that places a field name where the cursor is.
			this.insert_field_placeholder_button = this.GetTemplateChild("InsertFieldPlaceholderButton") as Button;

			// Set up a handler on the button for clicking.
			this.insert_field_placeholder_button.Click += new RoutedEventHandler(Insert_field_placeholder_button_Click);

			// Set up an eventer for opening the context menu.
			this.insert_field_placeholder_button.ContextMenu.Opened += new RoutedEventHandler(ContextMenu_Opened);

			// Call the base's implementation as we are overriding.
			base.OnApplyTemplate();
		}


		/// <summary>
		/// Opens the context menu of the button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Insert_field_placeholder_button_Click(object sender, RoutedEventArgs e)
		{
			// A context menu normally opens on right-click, so this opens it on a plain click as
			// well.
			this.insert_field_placeholder_button.ContextMenu.IsOpen = true;
		}

		/// <summary>
		/// Called when the menu opens. Passes the context through to the available fields
		/// panel and then sets up a callback to the text box when a field is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContextMenu_Opened(object sender, RoutedEventArgs e)
		{
			// Any failure here, such as the menu's first visual child not being an
			// AvailableFieldsListPanel, is swallowed. The menu then stays open without a selection
			// callback.
			try
			{
				// Pass the context through to the available fields panel.
				AvailableFieldsListPanel panel = (VisualTreeHelper.GetChild(sender as ContextMenu, 0) as AvailableFieldsListPanel);
				// Going through null makes reassigning the same object still register as a
				// DataContext change on the panel.
				panel.DataContext = null;
				object site = GetValue(DataContextForFieldsProperty);
				// An explicitly set Action wins. Otherwise the panel gets this control's own
				// DataContext, even if that is null.
				if (site is Action)
				{
					panel.DataContext = site;
				}
				else
				{
					panel.DataContext = this.DataContext;
				}

				// Set up a callback.
				panel.selected_field_callback = new AvailableFieldsListPanel.SelectedFieldCallbackType(FieldSelected);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Hijacks the default sizing behaviour for this control,
		/// and forces it to minimal sizes.
		/// </summary>
		/// <param name="constraint">The size constraint. No matter what is sent we will override it.</param>
		/// <returns>Zeroed out width and height.</returns>
		protected override Size MeasureOverride(Size constraint)
		{
			// Requesting no space leaves the control's size to whatever the parent arranges.
			return new Size(0, 0);
		}


		/// <summary>
		/// Inserts the selected field name as a placeholder at the cursor.
		/// </summary>
		/// <param name="field_name"></param>
		private void FieldSelected(string field_name)
		{
			try
			{
				// Close the context menu.
				insert_field_placeholder_button.ContextMenu.IsOpen = false;

				// Replace the existing text with the inserted field name.
				int cursor_position = this.SelectionStart;
				// The removed range starts at cursor_position, so inserting there afterwards
				// replaces the selection in place.
				if (this.SelectionLength > 0)
				{
					this.Text = this.Text.Remove(this.SelectionStart, this.SelectionLength);
				}
				// The brackets add four characters, e.g. "Total" becomes "[[Total]]" (9 long),
				// which is why the selection below spans field_name.Length + 4.
				this.Text = this.Text.Insert(cursor_position, "[[" + field_name + "]]");
				this.Focus();

				// Highlight the field name we just inserted.
				this.Select(cursor_position, field_name.Length + 4);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reference to the button for placing a field into a script at the cursor.
		/// </summary>
		private Button insert_field_placeholder_button;
	}
}
