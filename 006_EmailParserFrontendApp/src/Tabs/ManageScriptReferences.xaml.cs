using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace EmailParserFrontendApp.Tabs
{
	/// <summary>
	/// Manages assembly references for a single script.
	/// </summary>
	public partial class ManageScriptReferences : Window
	{
		/// <summary>
		/// Construct the instance of the window.
		/// </summary>
		public ManageScriptReferences()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handler for the save and close button. It will save all changes automatically as they are changed,
		/// so this will simply close the window.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_save_and_close_Click(object sender, RoutedEventArgs e)
		{
			// DataContext must be an ObservableCollection<string>. Edits go straight into it, so
			// closing commits nothing further and Escape has the same effect.
			Close();
		}

		/// <summary>
		/// Opens a dialog to get a new reference for a script to use, and then appends it to the list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_add_reference_Click(object sender, RoutedEventArgs e)
		{
			// Wrap the operation in a try block because the dialog box throws exceptions that
			// are hard to pin down in a repro. We wish to handle them with message boxes
			// as they are rare but annoying.
			try
			{
				// Grab a reference to the string collection.
				ObservableCollection<string> referenced_assemblies = this.DataContext as ObservableCollection<string>;

				// Open the file dialog.
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "DLL files (*.dll)|*.dll";
				ofd.FilterIndex = 1;
				// This restores the process's current directory after the dialog, so browsing does
				// not change how later relative paths resolve.
				ofd.RestoreDirectory = true;

				// Get the file name only if the user presses Open and not Cancel, skipping duplicates.
				if (ofd.ShowDialog() == true && !referenced_assemblies.Contains(ofd.FileName))
				{
					// Contains uses ordinal string equality, so the same file under a different
					// letter case or path form is not caught as a duplicate.
					referenced_assemblies.Add(ofd.FileName);
				}
			}
			catch (Exception ex)
			{
				MessageBoxResult result = MessageBox.Show("file dialog error:" + ex.Message);
			}
		}

		/// <summary>
		/// Removes the selected reference from the script.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_remove_reference_Click(object sender, RoutedEventArgs e)
		{
			// Grab a reference to the string collection.
			ObservableCollection<string> referenced_assemblies = this.DataContext as ObservableCollection<string>;

			// The selected items collection will mutate when we remove an item because it bases itself off
			// that same collection, so we need to make a copy of it and iterate over that instead.
			string[] selected_items = new string[list_referenced_assemblies.SelectedItems.Count];
			list_referenced_assemblies.SelectedItems.CopyTo(selected_items, 0);

			// Remove the selected items from the collection.
			foreach(string selected in selected_items)
			{
				// Remove drops only the first equal entry and does nothing if the string is
				// absent.
				referenced_assemblies.Remove(selected);
			}
		}

		/// <summary>
		/// Disables the remove button depending on if the item is able to be removed or not.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void list_referenced_assemblies_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The remove button starts disabled in the XAML and is enabled only while at least one
			// entry is selected.
			if(list_referenced_assemblies.SelectedItems.Count > 0)
			{
				this.button_remove_reference.IsEnabled = true;
			}
			else
			{
				this.button_remove_reference.IsEnabled = false;
			}
		}

		/// <summary>
		/// Catches key strokes going through the window so that comboxes that have been closed
		/// don't respond when the user presses Escape in this window.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Close the window when Escape is pressed. The combobox doesn't catch it properly.
			if (e.Key == Key.Escape)
			{
				Close();
				// Marking the key handled stops Escape from reaching the focused control, such as
				// a combo box.
				e.Handled = true;
			}
		}
	}
}
