/*
 * Turns a Paragraph into a one-paragraph FlowDocument for display through a binding. The
 * single-value form applies fixed Arial 11 styling. The multi-value form takes the paragraph plus
 * a FlowDocumentScrollViewer, copies the viewer's font and background, and appends a small info
 * button whose click is forwarded to the nearest DataSheetInspectorPanel above the viewer. Both
 * forms detach the paragraph from any earlier document first, because a WPF block can belong to
 * only one parent, so the same paragraph can be converted again on each update. Converting back is
 * not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using UILib.Common;
using UILib.Inspector.DataSheet;

namespace UILib.Converters.InTableTransform
{
    public class Converter_DatasetTitleToFlowDocument : IValueConverter,IMultiValueConverter
    {
        /// <summary>
        /// Text given to each info button as its DataContext.
        /// </summary>
        public string InfoString { get; set; }
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            System.Windows.Documents.Paragraph para = value as System.Windows.Documents.Paragraph;
            if (para != null)
            {
                System.Windows.Documents.FlowDocument flowDoc = new FlowDocument();
                flowDoc.PagePadding = new Thickness(0);
                // NaN leaves the page height automatic, so the document grows with its content;
                // zero padding keeps the text flush with its host.
                flowDoc.PageHeight = double.NaN;
                flowDoc.FontFamily = new FontFamily("Arial");
                flowDoc.FontSize = 11;
                // A paragraph converted before leaves its old document first.
                (para.Parent as FlowDocument)?.Blocks.Remove(para);
                flowDoc.Blocks.Add(para);
                return flowDoc;
            }
            return null;
        }

        #endregion

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs at least the paragraph and the viewer. With fewer values, or when the first
            // value is not a Paragraph, the result is null.
            if (values.Length > 1)
            {
                System.Windows.Documents.Paragraph para = values[0] as Paragraph;
                FlowDocumentScrollViewer dataSheet =  values[1] as FlowDocumentScrollViewer;
                if (para != null)
                {
                    System.Windows.Documents.FlowDocument flowDoc = new FlowDocument();
                    flowDoc.PagePadding = new Thickness(0);
                    flowDoc.PageHeight = double.NaN;
                    // Without a viewer the document keeps its default font and background, and no
                    // info button is added.
                    if (dataSheet != null)
                    {
                        flowDoc.FontFamily = dataSheet.FontFamily;
                        flowDoc.FontSize = dataSheet.FontSize;
                        flowDoc.Background = dataSheet.Background;
                    }
                    // A paragraph converted before leaves its old document and its old info button.
                    (para.Parent as FlowDocument)?.Blocks.Remove(para);
                    // Only a trailing InlineUIContainer holding a Button is removed, which is
                    // where an earlier conversion placed the info button, so repeated updates
                    // never stack buttons.
                    if (para.Inlines.LastInline is InlineUIContainer oldInfo && oldInfo.Child is Button)
                        para.Inlines.Remove(oldInfo);
                    para.Background = flowDoc.Background;
                    // The button is added only when the viewer resolves this key to a BitmapImage.
                    BitmapImage bitmap = dataSheet?.FindResource("Info_bitmap") as BitmapImage;
                    if (bitmap != null)
                    {
                        Button btn = new Button()
                        {
                            Margin = new Thickness(5, 0, 0, 0),
                            Width = 12,
                            Height = 12
                        };

                        Image image = new Image()
                        {
                            Width = 9,
                            Height = 9,
                            Source = bitmap,
                        };
                        btn.Background = para.Background;
                        btn.Content = image;
                        btn.DataContext = this.InfoString;
                        btn.Style = Resources.BorderOnHoverButtonStyle;
                        // When no inspector panel is found, the button still shows but clicking it
                        // does nothing.
                        var inspector = VisualHelpes.FindAncestor<DataSheetInspectorPanel>(dataSheet, 10);
                        if (inspector != null)
                        {
                            btn.Click += (object s, RoutedEventArgs e) =>
                            {
                                inspector.OnClickInfo(s, e);
                            };
                        }

                        InlineUIContainer uiContainer = new InlineUIContainer(btn);
                        // Centred on the text baseline so the 12-unit button sits level with the
                        // title text.
                        uiContainer.BaselineAlignment = BaselineAlignment.Center;
                        para.Inlines.Add(uiContainer);
                    }
                    flowDoc.Blocks.Add(para);
                    return flowDoc;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: both ConvertBack forms throw.
            throw new NotSupportedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
