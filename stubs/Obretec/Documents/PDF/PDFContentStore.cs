// Part of the PDF stand-in: writes the annotations and form fields kept on a PDF document as JSON, and
// reads them back, so that they survive a save and a new load.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Obretec.Documents.PDF
{
    internal static class PDFContentStore
    {
        [DataContract]
        private class Content
        {
            [DataMember] public List<Item> Annotations = new List<Item>();
            [DataMember] public List<Item> Fields = new List<Item>();
        }

        /// <summary>One annotation or field; the members a kind does not use stay empty.</summary>
        [DataContract]
        private class Item
        {
            [DataMember] public string Kind;
            [DataMember] public int Page;
            [DataMember] public float[] Rect;
            [DataMember] public int Flag;
            [DataMember] public string Name, Tag, Title, Subject, Content, Date, Value, Export, FullName;
            [DataMember] public int Color, FillColor, State = 0, ReplyTo = -1, Selected = -1;
            [DataMember] public float Width;
            [DataMember] public bool Open, Checked, ReadOnly, Required, Multiline, Password;
            [DataMember] public float[] Points;
            [DataMember] public string[] Options;
            [DataMember] public int[] SelectedItems;
            [DataMember] public Dictionary<string, int> States;
            [DataMember] public List<Item> Items;
        }

        public static string Store(IEnumerable<PDFPage> pages)
        {
            var content = new Content();
            var annotations = pages.SelectMany(p => p.Annotations).Where(a => !a.IsDeleted).ToList();
            foreach (var annot in annotations)
                content.Annotations.Add(ToItem(annot, annotations));
            foreach (var field in pages.SelectMany(p => p.FormFields))
                content.Fields.Add(ToItem(field));
            var data = new MemoryStream();
            new DataContractJsonSerializer(typeof(Content)).WriteObject(data, content);
            return Encoding.UTF8.GetString(data.ToArray());
        }

        public static void Restore(string json, PDF document)
        {
            var content = (Content)new DataContractJsonSerializer(typeof(Content)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
            var annotations = new List<PDFAnnot>();
            foreach (var item in content.Annotations)
            {
                var annot = ToAnnot(item);
                annotations.Add(annot);
                if (annot != null && item.Page >= 1 && item.Page <= document.Count)
                    document.AddAnnot(annot, item.Page);
            }
            for (int i = 0; i < content.Annotations.Count; i++)
                if (annotations[i] is PDFTextAnnot reply && content.Annotations[i].ReplyTo >= 0)
                    reply.InReplyTo = annotations[content.Annotations[i].ReplyTo] as PDFMarkupAnnot;
            foreach (var item in content.Fields)
                document.AddFormField(ToField(item));
        }

        private static float[] Rect(RectangleF r)
        {
            return new[] { r.X, r.Y, r.Width, r.Height };
        }

        private static RectangleF Rect(float[] r)
        {
            return r == null ? RectangleF.Empty : new RectangleF(r[0], r[1], r[2], r[3]);
        }

        private static float[] Points(PointF[] points)
        {
            return points.SelectMany(p => new[] { p.X, p.Y }).ToArray();
        }

        private static PointF[] Points(float[] values)
        {
            var points = new PointF[(values?.Length ?? 0) / 2];
            for (int i = 0; i < points.Length; i++)
                points[i] = new PointF(values[2 * i], values[2 * i + 1]);
            return points;
        }

        private static Item ToItem(PDFAnnot annot, List<PDFAnnot> all)
        {
            var item = new Item { Kind = annot.Type.ToString(), Page = annot.PageNumber, Rect = Rect(annot.Rectangle), Flag = (int)annot.Flag, Tag = annot.Tag, Content = annot.Content, Date = annot.ModifiedDate };
            if (annot is PDFMarkupAnnot markup)
            {
                item.Title = markup.Title;
                item.Subject = markup.Subject;
                item.States = markup.AnnotationStates.ToDictionary(s => s.Key, s => (int)s.Value);
            }
            switch (annot)
            {
                case PDFTextAnnot text:
                    item.Name = text.Name;
                    item.Color = text.Color.ToArgb();
                    item.Open = text.IsOpen;
                    item.State = (int)text.State;
                    item.ReplyTo = text.InReplyTo == null ? -1 : all.IndexOf(text.InReplyTo);
                    break;
                case PDFLineAnnot line:
                    item.Points = new[] { line.X1, line.Y1, line.X2, line.Y2 };
                    item.Color = line.LineColor.ToArgb();
                    item.Width = line.LineWidth;
                    break;
                case PDFPolygonAnnot polygon:
                    item.Points = Points(polygon.Vertices);
                    item.Color = polygon.BorderColor.ToArgb();
                    item.FillColor = polygon.FillColor.ToArgb();
                    item.Width = polygon.BorderWidth;
                    break;
                case PDFShapeAnnot shape:
                    item.Color = shape.BorderColor.ToArgb();
                    item.FillColor = shape.FillColor.ToArgb();
                    item.Width = shape.BorderWidth;
                    break;
                case PDFPolylineAnnot polyline:
                    item.Points = Points(polyline.Vertices);
                    item.Color = polyline.LineColor.ToArgb();
                    item.FillColor = polyline.InteriorColor.ToArgb();
                    item.Width = polyline.LineWidth;
                    break;
                case PDFLinkAnnot link:
                    item.Value = link.GetActions().OfType<PDFURIAction>().Select(a => a.URI).FirstOrDefault();
                    break;
            }
            return item;
        }

        private static PDFAnnot ToAnnot(Item item)
        {
            PDFAnnot annot;
            switch (item.Kind)
            {
                case "Text":
                    annot = new PDFTextAnnot { Name = item.Name, Color = Color.FromArgb(item.Color), IsOpen = item.Open, State = (PDFAnnotationState)item.State };
                    break;
                case "Line":
                    annot = new PDFLineAnnot { X1 = item.Points[0], Y1 = item.Points[1], X2 = item.Points[2], Y2 = item.Points[3], LineColor = Color.FromArgb(item.Color), LineWidth = item.Width };
                    break;
                case "Square":
                    annot = new PDFSquareAnnot { BorderColor = Color.FromArgb(item.Color), FillColor = Color.FromArgb(item.FillColor), BorderWidth = item.Width };
                    break;
                case "Circle":
                    annot = new PDFCircleAnnot { BorderColor = Color.FromArgb(item.Color), FillColor = Color.FromArgb(item.FillColor), BorderWidth = item.Width };
                    break;
                case "Polygon":
                    annot = new PDFPolygonAnnot { Vertices = Points(item.Points), BorderColor = Color.FromArgb(item.Color), FillColor = Color.FromArgb(item.FillColor), BorderWidth = item.Width };
                    break;
                case "Polyline":
                    annot = new PDFPolylineAnnot { Vertices = Points(item.Points), LineColor = Color.FromArgb(item.Color), InteriorColor = Color.FromArgb(item.FillColor), LineWidth = item.Width };
                    break;
                case "Link":
                    var link = new PDFLinkAnnot();
                    if (item.Value != null)
                        link.GetActions().Add(new PDFURIAction { URI = item.Value });
                    annot = link;
                    break;
                default:
                    return null;
            }
            annot.Rectangle = Rect(item.Rect);
            annot.Flag = (PDFAnnotationFlagType)item.Flag;
            annot.Tag = item.Tag;
            annot.Content = item.Content;
            annot.ModifiedDate = item.Date;
            if (annot is PDFMarkupAnnot markup)
            {
                markup.Title = item.Title;
                markup.Subject = item.Subject;
                foreach (var state in item.States ?? new Dictionary<string, int>())
                    markup.AnnotationStates[state.Key] = (PDFAnnotationState)state.Value;
            }
            return annot;
        }

        private static Item ToItem(PDFFormField field)
        {
            var item = new Item
            {
                Kind = field.FieldType.ToString(), Page = field.PageNumber, Rect = Rect(field.Rectangle), Flag = (int)field.Flag, Name = field.FieldName,
                FullName = field.GetFullName(), Value = field.FieldValue, Title = field.ToolTip, Subject = field.FieldMappingName,
                ReadOnly = field.ReadOnly, Required = field.Required,
            };
            switch (field)
            {
                case PDFFormTextField text:
                    item.Multiline = text.Multiline;
                    item.Password = text.Password;
                    item.Width = text.MaxLength;
                    break;
                case PDFFormCheckBox check:
                    item.Checked = check.Checked;
                    item.Export = check.OnStateExportValue;
                    break;
                case PDFFormChoiceField choice:
                    item.Options = choice.OptionList.Cast<object>().Select(o => o as string ?? (string)((ArrayList)o)[0] + "\n" + (string)((ArrayList)o)[1]).ToArray();
                    item.SelectedItems = choice.SelectedItemIndices;
                    item.Selected = choice.SelectedItemIndex;
                    item.Checked = (choice as PDFFormListBox)?.MultiSelect ?? ((PDFFormComboBox)choice).Editable;
                    break;
                case PDFFormRadioButton radio:
                    item.Selected = radio.SelectedItemIndex;
                    item.Items = radio.RadioItems.Cast<PDFFormField>().Select(ToItem).ToList();
                    break;
                case PDFFormRadioItem radioItem:
                    item.Export = radioItem.OnStateExportValue;
                    break;
            }
            return item;
        }

        private static PDFFormField ToField(Item item)
        {
            PDFFormField field;
            switch (item.Kind)
            {
                case "gnTextField":
                    field = new PDFFormTextField { Multiline = item.Multiline, Password = item.Password, MaxLength = (int)item.Width };
                    break;
                case "gnCheckBox":
                    field = new PDFFormCheckBox { Checked = item.Checked, OnStateExportValue = item.Export };
                    break;
                case "gnComboBox":
                case "gnListBox":
                    PDFFormChoiceField choice = item.Kind == "gnListBox" ? (PDFFormChoiceField)new PDFFormListBox { MultiSelect = item.Checked } : new PDFFormComboBox { Editable = item.Checked };
                    foreach (string option in item.Options ?? new string[0])
                    {
                        int split = option.IndexOf('\n');
                        choice.OptionList.Add(split < 0 ? (object)option : new ArrayList { option.Substring(0, split), option.Substring(split + 1) });
                    }
                    choice.SelectedItemIndices = item.SelectedItems ?? new int[0];
                    choice.SelectedItemIndex = item.Selected;
                    field = choice;
                    break;
                case "gnRadioButton":
                    var radio = new PDFFormRadioButton { SelectedItemIndex = item.Selected };
                    foreach (var radioItem in item.Items ?? new List<Item>())
                        radio.RadioItems.Add(ToField(radioItem));
                    field = radio;
                    break;
                case "gnRadioItem":
                    field = new PDFFormRadioItem { OnStateExportValue = item.Export };
                    break;
                default:
                    field = new PDFFormPushButton();
                    break;
            }
            field.PageNumber = item.Page;
            field.Rectangle = Rect(item.Rect);
            field.Flag = (PDFAnnotationFlagType)item.Flag;
            field.FieldName = item.Name;
            field.FullName = item.FullName;
            field.FieldValue = item.Value;
            field.ToolTip = item.Title;
            field.FieldMappingName = item.Subject;
            field.ReadOnly = item.ReadOnly;
            field.Required = item.Required;
            return field;
        }
    }
}
