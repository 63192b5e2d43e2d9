/*
 * Assigns arrowhead geometries to the items of an ItemsControl whenever the OtherIndex attached
 * property changes. A control marks its list as a head-direction list or a head-type list through
 * the ContentType attached property, and OtherIndex carries the selection made in the companion
 * list. The change handler walks ItemsSource and sets each ContentWithPath item's Data to one of
 * twelve geometries read from the shared Resources.ArrowheadConverter instance. Each geometry is
 * picked by the pair of the item's position and the other list's index. Setting ContentType alone
 * redraws nothing, so it must be in place before OtherIndex changes.
 */
namespace UILib.Converters
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    // Converter and namespace needed to put in xaml resource dictionary to reference the arrowhead geometry
    internal class ArrowheadConverter
    {
        /// <summary>
        /// Selects which of the two lookup tables the OtherIndex handler uses: HeadDir lists are
        /// indexed by side and styled by the other index; HeadType lists are the reverse.
        /// </summary>
        internal enum ContentType
        {
            HeadDir,
            HeadType
        }

        private static readonly DependencyProperty ContentTypeProperty =
            DependencyProperty.RegisterAttached("ContentType", typeof(ContentType), typeof(ArrowheadConverter),
                new PropertyMetadata(OnContentTypeApplied));

        /// <summary>
        /// Registered with type object, but the change handler unboxes any non-null value straight
        /// to int, so bindings must supply an int.
        /// </summary>
        private static readonly DependencyProperty OtherIndexProperty =
            DependencyProperty.RegisterAttached("OtherIndex", typeof(object), typeof(ArrowheadConverter),
                new PropertyMetadata(OnOtherIndexChanged));

        /// <summary>
        /// The getters accept ItemsControl while the setters accept any FrameworkElement; the
        /// handler only acts on elements that are ItemsControls.
        /// </summary>
        public static ContentType GetContentType(ItemsControl obj)
        {
            return (ContentType)obj.GetValue(ContentTypeProperty);
        }

        public static void SetContentType(FrameworkElement obj, ContentType value)
        {
            obj.SetValue(ContentTypeProperty, value);
        }

        public static object GetOtherIndex(ItemsControl obj)
        {
            return obj.GetValue(OtherIndexProperty);
        }

        public static void SetOtherIndex(FrameworkElement obj, object value)
        {
            obj.SetValue(OtherIndexProperty, value);
        }

        /// <summary>
        /// Twelve geometries, one for each head style (Arrow, Up, Down, Cap) on each side (Right,
        /// Left, Both); an unset property yields null Data on the item it is assigned to.
        /// </summary>
        public Geometry ArrowRight { get; set; }

        public Geometry UpRight { get; set; }

        public Geometry DownRight { get; set; }

        public Geometry CapRight { get; set; }

        public Geometry ArrowLeft { get; set; }

        public Geometry UpLeft { get; set; }

        public Geometry DownLeft { get; set; }

        public Geometry CapLeft { get; set; }

        public Geometry ArrowBoth { get; set; }

        public Geometry UpBoth { get; set; }

        public Geometry DownBoth { get; set; }

        public Geometry CapBoth { get; set; }


        private static void OnContentTypeApplied(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs only on an OtherIndex change and rewrites the items in place, so changing
        /// ItemsSource or ContentType later leaves the old geometries until OtherIndex changes
        /// again.
        /// </summary>
        private static void OnOtherIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A cleared binding (null) leaves the current geometries unchanged.
            if (e.NewValue == null) return;
            int newPosition = (int)e.NewValue;
            ItemsControl itemsControl = d as ItemsControl;
            // Only ItemsSource is read; items added directly to Items are never visited.
            System.Collections.IEnumerable items = itemsControl?.ItemsSource;
            if (items == null) return;

            int index = 0;
            // Geometries come from the shared resource instance rather than from the control, so
            // every list styled this way draws from the same twelve shapes.
            ArrowheadConverter converter = Resources.ArrowheadConverter;
            foreach (object item in items)
            {
                // Items that are not ContentWithPath are skipped but still counted, because index
                // advances for every item.
                Common.ContentWithPath content = item as Common.ContentWithPath;

                if (content != null)
                {
                    switch (GetContentType(itemsControl))
                    {
                        case ContentType.HeadDir:

                            // Here the other index picks the style (2 Cap, 3 Up, 4 Down, anything
                            // else Arrow) and this item's position picks the side (0 Right, 1
                            // Left, 2 Both); for OtherIndex 3 the item at position 1 gets UpLeft.
                            // Items past position 2 are left as they are.
                            switch (newPosition)
                            {
                                case 2:
                                    switch (index)
                                    {
                                        case 0:
                                            content.Data = converter.CapRight;
                                            break;
                                        case 1:
                                            content.Data = converter.CapLeft;
                                            break;
                                        case 2:
                                            content.Data = converter.CapBoth;
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch (index)
                                    {
                                        case 0:
                                            content.Data = converter.UpRight;
                                            break;
                                        case 1:
                                            content.Data = converter.UpLeft;
                                            break;
                                        case 2:
                                            content.Data = converter.UpBoth;
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch (index)
                                    {
                                        case 0:
                                            content.Data = converter.DownRight;
                                            break;
                                        case 1:
                                            content.Data = converter.DownLeft;
                                            break;
                                        case 2:
                                            content.Data = converter.DownBoth;
                                            break;
                                    }
                                    break;

                                default:
                                    switch (index)
                                    {
                                        case 0:
                                            content.Data = converter.ArrowRight;
                                            break;
                                        case 1:
                                            content.Data = converter.ArrowLeft;
                                            break;
                                        case 2:
                                            content.Data = converter.ArrowBoth;
                                            break;
                                    }
                                    break;
                            }

                            break;
                        case ContentType.HeadType:

                            // Here the other index picks the side (0 Right, 1 Left, 2 Both) and
                            // this item's position picks the style (1 Arrow, 2 Cap, 3 Up, 4 Down);
                            // for OtherIndex 1 the item at position 2 gets CapLeft. Position 0 is
                            // never assigned, and an other index outside 0 to 2 changes nothing.
                            switch (newPosition)
                            {
                                case 0:
                                    switch (index)
                                    {
                                        case 1:
                                            content.Data = converter.ArrowRight;
                                            break;
                                        case 2:
                                            content.Data = converter.CapRight;
                                            break;
                                        case 3:
                                            content.Data = converter.UpRight;
                                            break;
                                        case 4:
                                            content.Data = converter.DownRight;
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (index)
                                    {
                                        case 1:
                                            content.Data = converter.ArrowLeft;
                                            break;
                                        case 2:
                                            content.Data = converter.CapLeft;
                                            break;
                                        case 3:
                                            content.Data = converter.UpLeft;
                                            break;
                                        case 4:
                                            content.Data = converter.DownLeft;
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (index)
                                    {
                                        case 1:
                                            content.Data = converter.ArrowBoth;
                                            break;
                                        case 2:
                                            content.Data = converter.CapBoth;
                                            break;
                                        case 3:
                                            content.Data = converter.UpBoth;
                                            break;
                                        case 4:
                                            content.Data = converter.DownBoth;
                                            break;
                                    }
                                    break;
                            }

                            break;


                    }
                }
                // The position counts all enumerated items, so inserting a non-matching item
                // shifts which geometry every later item receives.
                index++;
            }
        }



    }
}
