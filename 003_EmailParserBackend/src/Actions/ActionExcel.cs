using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using OfficeOpenXml;
using System.Linq;
namespace EmailParserBackend.Actions
{
	/// <summary>
	/// Enter an email into an Excel Spreadsheet using OpenXML
	/// </summary>
	[Serializable]
	[DataContract]
	public class ActionExcel : ActionBase
	{
		[DataMember]
		public string excel_file_path { get; set; }
		[DataMember]
		public string excel_sheet_name { get; set; }
		[DataMember]
		public List<string> columns { get; set; }

		public ActionExcel()
			: base()
		{
			columns = new List<string>();
		}

		public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
		{
			// With no email there are no field values to write, so the file is left untouched and
			// success is reported.
			if (run_with_the_fields_from_this_email == null)
			{
				return true;
			}
			string raw_file_path = ReplacePlaceHoldersWithFieldValues(excel_file_path, run_with_the_fields_from_this_email.field_value_pairs);
			// Environment variables are expanded after placeholders, e.g. "%TEMP%\log.xlsx"
			// resolves to the user's temp folder.
			string file_path = Environment.ExpandEnvironmentVariables(raw_file_path);
			string sheet = ReplacePlaceHoldersWithFieldValues(excel_sheet_name, run_with_the_fields_from_this_email.field_value_pairs);
			if (file_path.Trim().Length == 0) { throw new Exception("Excel file path must be set"); }
			// The last four characters are compared case-insensitively: "Report.XLSX" passes,
			// "report.xls" fails.
			if (!file_path.Substring(file_path.Length - 4, 4).Equals("xlsx", StringComparison.OrdinalIgnoreCase)) { throw new Exception("Excel file path not valid xlsx format. Conversion from xls to xlsx can be done using Microsoft's free online tool"); }
			if (sheet.Trim().Length == 0) { throw new Exception("An Excel sheet name must be set"); }
			if (columns.Count() == 0) { throw new Exception("At least one column must be defined in the write Action"); }
			OutputHandler.SendMessage("Updating Excel file: " + file_path, OutputHandler.MessageType.general);

			FileInfo fileInfo = new FileInfo(file_path);
			ExcelCacheItem cached_excel_file = State.object_cache.excel_items.Find(i => i.file_path.Equals(file_path));
			// Performance fix for using a local object cache around open excel files
			// instead of opening and closing them at execution run for an email.
			// However, this performance fix appears to cause the program to silently crash without error message being reported.
			// To avoid memory leaks and this unacceptable behaviour the cache is disabled until this issue has been resolved.
			cached_excel_file = null;
			ExcelPackage excelPackage;
			ExcelWorksheet worksheet;
			if (cached_excel_file == null) // No cache element exist, need to open the workbook and sheet
			{

				// A path to a file that does not exist gives an empty package, and the workbook is
				// created when Save runs.
				excelPackage = new ExcelPackage(fileInfo);
				worksheet = excelPackage.Workbook.Worksheets[sheet];
				// If the worksheet doesn't exist then we add it
				if (worksheet == null)
				{
					worksheet = excelPackage.Workbook.Worksheets.Add(sheet);
				}

			}
			else // Cache element exist, use worksheet and excel package from cache
			{
				excelPackage = cached_excel_file.excel_package;
				worksheet = cached_excel_file.excel_worksheet;
			}
			// Count columns the sheet already contains
			int col_index = 0;
			int row_index;
			// Dimension is null on an empty sheet, so the first write goes to row 1. Otherwise a
			// new row is appended, e.g. End.Row 12 means writing row 13.
			if (worksheet.Dimension != null)
			{
				row_index = worksheet.Dimension.End.Row; // insert at bottom of list
			}
			else
			{
				row_index = 0;
			}
			// For each specified column in the action : find the field value and insert it into the sheet
			foreach (string col_name in columns)
			{
				// Excel cells are 1-based, so the columns list fills cells 1, 2, 3 and so on in
				// list order.
				col_index += 1;
				string actual_value;
				string log_value;
				try
				{
					// Any failure here, such as an unknown field, writes a blank cell instead, so
					// later columns keep their positions.
					actual_value = run_with_the_fields_from_this_email.field_value_pairs.GetValue(col_name);
					worksheet.Cells[row_index + 1, col_index].Value = actual_value;
					// Long values are logged as the first 47 characters plus "...", which is 50
					// characters in total.
					if (actual_value.Length < 50)
					{
						log_value = actual_value;
					}
					else
					{
						log_value = actual_value.Substring(0, 47) + "...";
					}
				}
				catch
				{
					// Set column header to empty
					worksheet.Cells[row_index +1, col_index].Value = "";
					log_value = "";
					OutputHandler.SendMessage("Column defined in write field : " + col_name + " do not exist. Inserting blank instead.", OutputHandler.MessageType.general);
				}
				OutputHandler.SendMessage("Written Excel field " + col_name + ", value: " + log_value, OutputHandler.MessageType.general);
			}
			// The file is saved once, after every cell of the row has been set.
			excelPackage.Save();

			return true;
		}

		public override List<string> ActionGetAddedFields()
		{
			return new List<string>();
		}

		/// <summary>
		/// This method is needed to get blank strings back instead of nulls for data members
		/// when an object has been deserialized.
		/// </summary>
		/// <param name="c"></param>
		[OnDeserialized]
		private void DeserializationInitialization(StreamingContext c)
		{
			// Nulls are replaced because RunSpecific calls Trim on the strings and Count on the
			// list.
			if (this.excel_file_path == null) { this.excel_file_path = ""; }
			if (this.excel_sheet_name == null) { this.excel_sheet_name = ""; }
			if (this.columns == null) { this.columns = new List<string>(); }
		}

	}
}
