using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Obretec.Controls.ASP;
using Obretec.Documents.PDF;
using log4net;
using Newtonsoft.Json;

internal class PdfFormFieldBinder
{
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Sets every field in the document from the submitted pairs, then turns on appearance
    /// regeneration. Fields with no matching pair are cleared by the per-type setters. There is no
    /// empty-list guard here, so an empty or null list reaches the setters.
    /// </summary>
    public void ApplyFieldValues(PDF aPDF, List<FieldKeyValuePair> fdfDataToImport)
    {
        // get all fields
        foreach (object field in aPDF.GetAllFormFields(StringTable.amh(16696)))
        {
            // The result is not null-checked before FieldType is read, so every object the call
            // returns is expected to be a PDFFormField.
            PDFFormField formField = field as PDFFormField;

            // depending on field type set the fdf data to that field
            switch (formField.FieldType)
            {
                case PDFFormType.gnCheckBox:
                    setFdfDataToFormCheckBox(fdfDataToImport, formField as PDFFormCheckBox);
                    break;

                case PDFFormType.gnRadioButton:
                    setFdfDataToFormRadioButton(fdfDataToImport, formField as PDFFormRadioButton);
                    break;

                case PDFFormType.gnTextField:
                    setFdfDataToFormTextField(fdfDataToImport, formField as PDFFormTextField);
                    break;

                case PDFFormType.gnComboBox:
                    setFdfDataToFormComboBox(fdfDataToImport, formField as PDFFormComboBox);
                    break;

                case PDFFormType.gnListBox:
                    setFdfDataToFormListBox(fdfDataToImport, formField as PDFFormListBox);
                    break;

                default:
                    break;
            }
        }

        // Set after all values are written so the appearances are rebuilt from the final field
        // states.
        aPDF.ApplyFormAppearances = true;
    }

    /// <summary>
    /// Same as ApplyFieldValues, except that a null or empty list returns early. In that case no
    /// field is cleared and ApplyFormAppearances is left unchanged.
    /// </summary>
    public void FillFormFields(PDF aPDF, List<FieldKeyValuePair> fdfDataToImport)
    {
        if (fdfDataToImport == null || fdfDataToImport.Count < 1)
        {
            log.Info(StringTable.amh(25213));
            return;
        }

        // get all fields
        foreach (PDFFormField formField in aPDF.GetAllFormFields(StringTable.amh(16696)))
        {
            // iterate over each field and depending on field type set the fdf date to that field
            switch (formField.FieldType)
            {
                
                case PDFFormType.gnCheckBox:
                    setFdfDataToFormCheckBox(fdfDataToImport, formField as PDFFormCheckBox);
                    break;

                case PDFFormType.gnRadioButton:
                    setFdfDataToFormRadioButton(fdfDataToImport, formField as PDFFormRadioButton);
                    break;

                case PDFFormType.gnTextField:
                    setFdfDataToFormTextField(fdfDataToImport, formField as PDFFormTextField);
                    break;

                case PDFFormType.gnComboBox:
                    setFdfDataToFormComboBox(fdfDataToImport, formField as PDFFormComboBox);
                    break;

                case PDFFormType.gnListBox:
                    setFdfDataToFormListBox(fdfDataToImport, formField as PDFFormListBox);
                    break;

                case PDFFormType.gnPushButton:
                default:
                    break;
            }

        }

        aPDF.ApplyFormAppearances = true;
        log.Info("Import form done");
    }

    /// <summary>
    /// Returns one page's fields as a JSON array, with same-named check boxes merged into simulated
    /// radio groups. Returns an empty string when the PDF is null or the page's fields cannot be
    /// read.
    /// </summary>
    public string ExportFormFieldsJson(PDF aPDF, int pageNumber)
    {
        if (aPDF == null)
            return "";

        // get all fields
        ArrayList allFields;
        try
        {
            allFields = aPDF.GetAllFormFields(pageNumber);
        }
        catch (Exception ex)
        {
            log.Error("Error getting fields from PAGE: " + pageNumber + ". ERROR: " + ex.Message);
            return "";
        }

        // convert the PDF form fields to JSON form fields
        List<FormField> sourceFormFieldList = new List<FormField>();
        AnnotationConverter pdfToJsonConverter = new AnnotationConverter();

        foreach (PDFFormField pdfFormField in allFields)
        {

            // iterate over each field and depending on field type convert that field
            switch (pdfFormField.FieldType)
            {

                case PDFFormType.gnCheckBox:
                    sourceFormFieldList.Add(pdfToJsonConverter.ConvertCheckBox(pdfFormField as PDFFormCheckBox));
                    break;

                case PDFFormType.gnComboBox:
                    sourceFormFieldList.Add((pdfToJsonConverter.ConvertComboBox(pdfFormField as PDFFormComboBox)));
                    break;

                case PDFFormType.gnListBox:
                    sourceFormFieldList.Add(pdfToJsonConverter.ConvertListBox(pdfFormField as PDFFormListBox));
                    break;

                case PDFFormType.gnRadioButton:
                    sourceFormFieldList.Add(pdfToJsonConverter.ConvertRadioButton(pdfFormField as PDFFormRadioButton));
                    break;

                case PDFFormType.gnTextField:
                    sourceFormFieldList.Add(pdfToJsonConverter.ConvertTextField(pdfFormField as PDFFormTextField));
                    break;

                case PDFFormType.gnPushButton:
                    sourceFormFieldList.Add(pdfToJsonConverter.ConvertPushButton(pdfFormField as PDFFormPushButton));
                    break;
            }
        }

        // go over fields again and if any field is a check box then check against remaining fields.
        // if there is a check box with the name as that of any check box in the list
        // then create a radio button with the name instead of those 2 check boxes and pick rest of the 
        // properties from one of the 2 check boxes. Then delete the check box fields

        for (int i = 0; i < sourceFormFieldList.Count; i++)
        {
            // ElementAt on a List indexes directly, so this is the item at position i even after
            // earlier passes have replaced or removed entries before the end.
            FormField currentFormField = sourceFormFieldList.ElementAt(i);

            if (currentFormField is FormCheckBox)
            {
                FormCheckBox currentFormCheckBox = (FormCheckBox)currentFormField;
                // Only fields after i are scanned, so each name group is built once, by its first
                // check box, and later members are folded into it and removed before the outer
                // loop reaches them.
                int indexToTraverse = i + 1;
                FormRadioButton formRadioButton = null;
                // Count is re-read on every pass because matching entries are removed in place;
                // the index only advances when nothing was removed at that position.
                while (indexToTraverse < sourceFormFieldList.Count)
                {
                    FormField nextFormField = sourceFormFieldList.ElementAt(indexToTraverse);
                    // Names are compared exactly and only between check boxes; a radio button or
                    // text field with the same name is left as a separate field. A check box whose
                    // name is unique stays a check box.
                    if (nextFormField is FormCheckBox && nextFormField.fieldName == currentFormCheckBox.fieldName)
                    {
                        if (formRadioButton == null)
                        {
                            formRadioButton = new FormRadioButton();
                            formRadioButton.isSimulated = true;
                            // CopyFrom takes the shared properties from the first check box of the
                            // group, so the group's name, position and page come from that one
                            // item.
                            formRadioButton.CopyFrom(currentFormCheckBox); // copy current form check box & selected properties
                            formRadioButton.defaultSelectedItemIndex = -1;
                            formRadioButton.isRadioNoToggleToOff = false;
                            formRadioButton.isRadioInUnison = false;
                            // -1 means no item selected. It stays -1 unless some member of the
                            // group is checked.
                            formRadioButton.selectedItemIndex = -1;

                            if (currentFormCheckBox.isChecked)
                            {
                                formRadioButton.selectedItemIndex = 0;
                            }

                            // create a list and add selected radio item to it
                            formRadioButton.radioItems = new List<FormRadioItem>();
                            // add the current formCheckBox to radioItemList
                            formRadioButton.radioItems.Add(ConvertFormCheckBoxToFormRadioItem(currentFormCheckBox));
                        }
                        // just add this form check box to the list of form radio item in the previously
                        //    created form radio button
                        formRadioButton.radioItems.Add(ConvertFormCheckBoxToFormRadioItem(nextFormField as FormCheckBox));
                        // If several check boxes in the group are checked, the last checked one
                        // wins, because each hit overwrites selectedItemIndex. For example, with
                        // members checked at group positions 0 and 2, the index ends at 2.
                        if ((nextFormField as FormCheckBox).isChecked)
                        {
                            // found the nexxt chekcbox to be checed so update the selecteddefault index for the
                            //  form radio button as that of the index of form check box within group of radio items
                            formRadioButton.selectedItemIndex = formRadioButton.radioItems.Count - 1;
                        }
                        // remove the check box field from the document
                        sourceFormFieldList.RemoveAt(indexToTraverse);
                    }
                    else
                    {
                        // if the current next form ifled is not a check box then move to next field
                        // if name of the next field does not match the current form field then move to next field
                        indexToTraverse++;
                    }
                }
                // if we encounter a new radio button created out of check boxes then remoe the the first check box and sub this radiobutton
                if (formRadioButton != null)
                {
                    // The first check box is replaced at its own position, so the simulated radio
                    // group keeps that field's place in the exported order.
                    sourceFormFieldList.RemoveAt(i);
                    sourceFormFieldList.Insert(i, formRadioButton);
                }
            }
        }

        // SERIALIZE TO JSON
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // Disposing the writers flushes all JSON into sb before it is read below.
        using (System.IO.StringWriter writer = new System.IO.StringWriter(sb))
        using (JsonWriter jw = new JsonTextWriter(writer))
        {
            var jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings());
            jsonSerializer.Serialize(jw, sourceFormFieldList);
        }

        log.Info("Exported form on page: ");
        return sb.ToString();
    }

    /// <summary>
    /// Copies only the per-widget values (names, export value, rectangle, border, page) that a
    /// radio item needs. The checked state is not copied; it is carried by the group's
    /// selectedItemIndex.
    /// </summary>
    private FormRadioItem ConvertFormCheckBoxToFormRadioItem(FormCheckBox formCheckBox)
    {
        FormRadioItem formRadioItem = new FormRadioItem();
        formRadioItem.fieldName = formCheckBox.fieldName;
        formRadioItem.fullyQualifiedFieldName = formCheckBox.fullyQualifiedFieldName;
        formRadioItem.fieldMappingName = formCheckBox.fieldMappingName;
        formRadioItem.exportValue = formCheckBox.exportValue;
        if (formCheckBox.rectangle != null)
        {
            // A FormRadioItem may come with a rectangle already created; it is only allocated when
            // missing, so CopyFrom always has a target.
            if(formRadioItem.rectangle == null)
                formRadioItem.rectangle = new Obretec.Controls.ASP.Rectangle();
            formRadioItem.rectangle.CopyFrom(formCheckBox.rectangle);
        }
           
        formRadioItem.borderWidth = formCheckBox.borderWidth;
        formRadioItem.borderColor = formCheckBox.borderColor;
        formRadioItem.pageNumber = formCheckBox.pageNumber;

        return formRadioItem;
    }
    
    private void setFdfDataToFormRadioButton(List<FieldKeyValuePair> fdfData, PDFFormRadioButton radoiButton)
    {
        bool dataFound = false;
        // Every item is checked against every pair with no break in the outer loop, so when
        // several item names match, the highest-index match is the one that stays selected.
        for (int i = 0; i < radoiButton.RadioItems.Count; i++)
        {
            string radioItemFullName = (radoiButton.RadioItems[i] as PDFFormRadioItem).GetFullName();
            foreach (FieldKeyValuePair kvp in fdfData)
            {
                if (kvp.fieldName == radioItemFullName)
                {
                    dataFound = true;
                    radoiButton.SelectedItemIndex = i;
                    break;
                }
            }
        }
        // The existing selection is cleared only when no pair matched and the group has no
        // selected item already; an existing selection is kept when the data does not mention the
        // group.
        if(!dataFound && !radoiButton.AtLeastOneSelectedItem)
        {
           // this will auto deselect all radio items
           radoiButton.SelectedItemIndex = -1;
        }
    }

    private void setFdfDataToFormCheckBox(List<FieldKeyValuePair> fdfData, PDFFormCheckBox checkBox)
    {
        bool dataFound = false;

        // There is no break in this loop, so if the same name appears more than once, the last
        // matching pair decides the state.
        foreach (FieldKeyValuePair kvp in fdfData)
        {
            // A check box is unchecked by the literal value "Off", by an export value that does
            // not match, or by having no pair at all. With no on-state export value, any value
            // other than "Off" checks it.
            string checkboxFullName = checkBox.GetFullName();
            string checkboxExportValue = checkBox.OnStateExportValue;

            if (kvp.fieldName == checkboxFullName)
            {
                dataFound = true;
                if (kvp.fieldValue == "Off")
                {
                    checkBox.Checked = false;
                }
                else
                {
                    if(checkboxExportValue != null)
                    {
                        if(checkboxExportValue == kvp.fieldValue)
                            checkBox.Checked = true;
                        else
                            checkBox.Checked = false;
                    }
                    else
                        checkBox.Checked = true;
                }
            }
        }
        if(!dataFound)
            checkBox.Checked = false;
    }

    private void setFdfDataToFormTextField(List<FieldKeyValuePair> fdfData, PDFFormTextField textField)
    {
        bool dataFound = false;
        foreach (FieldKeyValuePair kvp in fdfData)
        {
            // The first pair with a matching full name wins. If there is no pair, the field is
            // cleared to an empty string rather than left with its old value.
            if (kvp.fieldName == textField.GetFullName())
            {
                dataFound = true;
                textField.FieldValue = kvp.fieldValue;
                break;
            }
        }

        if (!dataFound)
            textField.FieldValue = "";
    }

    private void setFdfDataToFormComboBox(List<FieldKeyValuePair> fdfData, PDFFormComboBox comboBox)
    {
        bool dataFound = false;
        foreach (FieldKeyValuePair kvp in fdfData)
        {
            if(kvp.fieldName == comboBox.GetFullName())
            {
                dataFound = true;
                // data might be comma separated values
                string[] dataArray = kvp.fieldValue.Split(',');
                string data = "";

                // if data has no value then no need to set anything to field 
                if (dataArray.Length == 0)
                    break;

                comboBox.SelectedItemIndices = Enumerable.Repeat(-1, dataArray.Length).ToArray();
                comboBox.FieldValue = "";

                for (int j = 0; j < dataArray.Length; j++)
                {
                    string k = dataArray[j];
                    // An empty piece keeps the previous piece's text in data, so for "a,,b" the
                    // middle entry matches "a" again.
                    if (k != "")
                    {
                        data = k;
                        data = data.Replace(StringTable.amh(25352), ",");
                    }
                    

                    for (int i = 0; i < comboBox.OptionList.Count; i++)
                    {
                        // option list items might be array or string
                        if (comboBox.OptionList[i] is string)
                        {
                            if ((comboBox.OptionList[i] as string) == data)
                            {
                                comboBox.SelectedItemIndex = i;
                                // Unmatched pieces leave -1 in SelectedItemIndices, because the
                                // array starts filled with -1. SelectedItemIndex ends at the last
                                // matched option.
                                comboBox.SelectedItemIndices[j] = i;
                                if (comboBox.FieldValue != "")
                                    comboBox.FieldValue += ",";

                                comboBox.FieldValue += data;
                                break;
                            }
                        }
                        else if (comboBox.OptionList[i] is ArrayList)
                        {
                            ArrayList list = comboBox.OptionList[i] as ArrayList;

                            if (list != null)
                            {
                                // For array options, only entries with at least two elements are
                                // matched, and only against element 0.
                                if (list.Count > 1)
                                {
                                    if (((list[0]) as string) == data)
                                    {
                                        comboBox.SelectedItemIndex = i;
                                        comboBox.SelectedItemIndices[j] = i;
                                        if (comboBox.FieldValue != "")
                                            comboBox.FieldValue += ",";

                                        comboBox.FieldValue += data;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
                break;
            }
        }
        if (!dataFound)
        {
            comboBox.SelectedItemIndex = -1;
            // When no pair matches, the selection is cleared with a single -1 entry rather than an
            // empty array.
            comboBox.SelectedItemIndices = new int[] { -1 };
        }
    }


    private void setFdfDataToFormListBox(List<FieldKeyValuePair>fdfData, PDFFormListBox listBox)
    {
        bool dataFound = false;
        foreach (FieldKeyValuePair kvp in fdfData)
        {
            // list box data may be array or strings because data is stored as comma separated values
            // as opposed to an array containing different phrases.
            // array is converted to comma separated string and then this data is exported to fdf
            // hence the array when sent via fdf to server gets all elemnts as one string 
            if (kvp.fieldName == listBox.GetFullName())
            {
                dataFound = true;
     
                // Same decoding and matching as the combo box: one pair may carry several selected
                // values joined by commas.
                string[] dataArray = kvp.fieldValue.Split(',');
                string data = "";

                // if data has no value then no need to set anything to field 
                if (dataArray.Length == 0)
                    break;

                // this will select none of the items from the list box
                listBox.SelectedItemIndex = -1;
                // Sized to the number of pieces, not to the number of matches, so unmatched slots
                // stay -1.
                listBox.SelectedItemIndices = Enumerable.Repeat(-1, dataArray.Length).ToArray();
                listBox.FieldValue = "";

                // go over every element in data array because when multiselect was set up for this list box
                // acrobat will create array of all selected items. if it was just multi select then just single selected item
                // would be set as data
                for (int j = 0; j < dataArray.Length; j++)
                {
                    string k = dataArray[j];
                    if (k != "")
                    {
                        data = k;
                        data = data.Replace(StringTable.amh(25352), ",");
                    }

                    for (int i = 0; i < listBox.OptionList.Count; i++)
                    {

                        // option list items might be array or string
                        if (listBox.OptionList[i] is string)
                        {
                            if ((listBox.OptionList[i] as string) == data)
                            {
                                listBox.SelectedItemIndex = i;
                                listBox.SelectedItemIndices[j] = i;
                                if (listBox.FieldValue != "")
                                    listBox.FieldValue += ",";

                                listBox.FieldValue += data;
                                break;
                            }
                        }
                        else if (listBox.OptionList[i] is ArrayList)
                        {
                            ArrayList list = listBox.OptionList[i] as ArrayList;

                            if (list != null)
                            {
                                if (list.Count > 1)
                                {
                                    if (((list[0]) as string) == data)
                                    {
                                        listBox.SelectedItemIndex = i;
                                        listBox.SelectedItemIndices[j] = i;
                                        if (listBox.FieldValue != "")
                                            listBox.FieldValue += ",";

                                        listBox.FieldValue += data;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
                break;
            }
        }

        if (!dataFound)
        {
            // this will deselect all list items
            listBox.SelectedItemIndex = -1;
            listBox.SelectedItemIndices = new int[] {-1};
        }
    }
}
