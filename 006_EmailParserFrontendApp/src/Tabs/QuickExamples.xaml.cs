/*
 * Lists quick examples as a two-column grid of name links and descriptions, built from a
 * List<ExampleInfo> set as DataContext. Clicking a link raises ExampleClicked with that example's
 * item and associated items. The host can store an original item with its associated items through
 * SaveOriginalSettings. The restore link then sends that pair through the same event, and
 * GetOriginalSettings returns it.
 */
using EmailParserFrontendApp.ApiClient.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
	/// <summary>
	///   Logique d'interaction pour QuickExamples.xaml
	/// </summary>
	public partial class QuickExamples : UserControl
	{
		/// <summary>
		/// One grid row per instance; item and associated_items are what ExampleClicked passes on.
		/// </summary>
		public class ExampleInfo
		{
			public string name = "";
			public string description = "";
			public Item item;
			public List<Item> associated_items = new List<Item>();
		}

		/// <summary>
		/// Null means there is nothing to restore and keeps the restore link disabled.
		/// </summary>
		Item original_settings;
		List<Item> original_settings_associated_items;

		public QuickExamples()
		{
			InitializeComponent();


			this.textblock_link_restore_settings.IsEnabled = false;
		}

		public delegate void ExampleClickedEventHandler(Item example_clicked, List<Item> associated_items);

		public event ExampleClickedEventHandler ExampleClicked;

		/// <summary>
		/// Passing null settings disables the restore link again; the associated list is kept as
		/// given.
		/// </summary>
		public void SaveOriginalSettings(Item original_settings, List<Item> associated_items)
		{
			this.original_settings = original_settings;

			this.original_settings_associated_items = associated_items;

			this.textblock_link_restore_settings.IsEnabled = (this.original_settings != null);
		}

		public Tuple<Item, List<Item>> GetOriginalSettings()
		{
			if (this.original_settings == null)
				return null;
			else
				return new Tuple<Item, List<Item>>(this.original_settings, this.original_settings_associated_items);
		}

		/// <summary>
		/// Any other DataContext leaves the current rows in place. A list rebuilds the grid from
		/// scratch, so reassigning it does not stack rows.
		/// </summary>
		private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!(this.DataContext is List<ExampleInfo>))
				return;

			this.grid_examples.Children.Clear();

			this.grid_examples.RowDefinitions.Clear();

			// Starts at -1 and is incremented before use, so the first example lands in row 0.
			int n = -1;

			foreach (ExampleInfo item in this.DataContext as List<ExampleInfo>)
			{
				this.grid_examples.RowDefinitions.Add(new RowDefinition());

				n++;

				// hyperlink
				var textblock0 = new TextBlock();
				textblock0.ToolTip = "tb_overview_a_example_tooltip";

				var hyperlink0 = new System.Windows.Documents.Hyperlink();
				// Carries the ExampleInfo so the shared click handler can tell which example was
				// chosen.
				hyperlink0.DataContext = item;
				hyperlink0.Inlines.Add(item.name);
				hyperlink0.Click += Hyperlink_Click;

				textblock0.Inlines.Add(hyperlink0);

				textblock0.Margin = new Thickness(0, 0, 10, 3);

				Grid.SetRow(textblock0, n);
				Grid.SetColumn(textblock0, 0);

				this.grid_examples.Children.Add(textblock0);




				// description
				var textblock1 = new TextBlock();

				textblock1.TextWrapping = TextWrapping.Wrap;
				textblock1.Text = item.description;

				textblock1.Margin = new Thickness(0, 0, 10, 3);

				Grid.SetRow(textblock1, n);
				Grid.SetColumn(textblock1, 1);

				this.grid_examples.Children.Add(textblock1);
			}

		}

		/// <summary>
		/// Does nothing without a subscriber, or when the sender is not a hyperlink holding an
		/// ExampleInfo.
		/// </summary>
		private void Hyperlink_Click(object sender, RoutedEventArgs e)
		{
			if (ExampleClicked != null)
			{
				if (sender is System.Windows.Documents.Hyperlink)
				{
					if ((sender as System.Windows.Documents.Hyperlink).DataContext is ExampleInfo)
					{
						ExampleClicked((((sender as System.Windows.Documents.Hyperlink).DataContext as ExampleInfo).item), 
							(((sender as System.Windows.Documents.Hyperlink).DataContext as ExampleInfo).associated_items));
					}
				}
			}
		}

		/// <summary>
		/// Uses the same event as the example links, so subscribers apply the saved settings like
		/// any example.
		/// </summary>
		private void hyperlink_restore_settings_Click(object sender, RoutedEventArgs e)
		{
			if (ExampleClicked != null)
			{
				if (this.original_settings != null)
				{
					ExampleClicked(this.original_settings, this.original_settings_associated_items);
				}
			}
		}
	}
}
