/*
 * A WPF inspector panel that lets the user pick functions and dataset variables from filtered
 * lists and insert them into a transform editor, and shows the selected function's HTML
 * description in an embedded WebView2 browser. A selection change restarts an idle timer, which
 * loads the description stream. LoadDescriptionFunction then navigates to it with an injected
 * script that posts height and wheel messages back. Those messages and the navigation-completed
 * handler size the browser through ApplyDescriptionHeight. A generation counter shared by these
 * async paths makes work for a superseded description stop, and a resize flag from the owning
 * InspectorPanel swaps the live browser for a PNG snapshot. Because the native browser window sits
 * inside a ScrollViewer, scroller_ScrollChanged clips it with a Win32 window region.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using UILib.Common;
using UILib.ViewModels;

using Microsoft.Web.WebView2.Core;
using UILib.Themes;
using UILib.Controls;

namespace UILib.Inspector.DataSheet
{
    public partial class DataSheetInspectorPanel : UserControl
    {
        /// <summary>
        /// Win32 SetWindowRgn returns zero on failure; on success the system takes ownership of the
        /// region, so scroller_ScrollChanged deletes the region only when this call fails.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        /// <summary>
        /// Creates a GDI rectangle region in device pixels; callers convert from WPF
        /// device-independent units with the DPI scale before calling.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);

        /// <summary>
        /// Frees a region handle that SetWindowRgn did not take over.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// JavaScript that measures the rendered content height of an HTML description.
        /// Measures the bottom edge of the description's root elements including their bottom
        /// margins, and adds the body's bottom padding and margin. Returned absolutely (scroll
        /// offset included).
        /// </summary>
        private const string measureContentHeightJs =
            "function () {\r\n" +
            "\tvar bottom = 0;\r\n" +
            "\tfor (var i = 0; i < document.body.children.length; i++) {\r\n" +
            "\t\tvar el = document.body.children[i];\r\n" +
            "\t\tvar rect = el.getBoundingClientRect();\r\n" +
            "\t\tvar style = window.getComputedStyle(el);\r\n" +
            "\t\tvar edge = rect.bottom + (parseFloat(style.marginBottom) || 0);\r\n" +
            "\t\tif (edge > bottom)\r\n" +
            "\t\t\tbottom = edge;\r\n" +
            "\t}\r\n" +
            "\tvar bodyStyle = window.getComputedStyle(document.body);\r\n" +
            "\tbottom += (parseFloat(bodyStyle.paddingBottom) || 0) + (parseFloat(bodyStyle.marginBottom) || 0);\r\n" +
            "\treturn Math.ceil(bottom + window.scrollY);\r\n" +
            "}";

        /// <summary>
        /// Injected before page scripts run. Forwards wheel events and posts the document height,
        /// avoiding posting the same document size more than once.
        /// </summary>
        private const string descriptionDocumentScript = @"
(function () {
	document.addEventListener('wheel', function (e) {
		window.chrome.webview.postMessage({ type: 'wheel', deltaY: e.deltaY });
	});
	var contentHeight = function () {
	var bottom = 0;
	for (var i = 0; i < document.body.children.length; i++) {
		var el = document.body.children[i];
		var rect = el.getBoundingClientRect();
		var style = window.getComputedStyle(el);
		var edge = rect.bottom + (parseFloat(style.marginBottom) || 0);
		if (edge > bottom)
			bottom = edge;
	}
	var bodyStyle = window.getComputedStyle(document.body);
	bottom += (parseFloat(bodyStyle.paddingBottom) || 0) + (parseFloat(bodyStyle.marginBottom) || 0);
	return Math.ceil(bottom + window.scrollY);
};
	window.prismContentHeight = contentHeight;
	var lastWidth = -1;
	var lastHeight = -1;
	var postHeight = function () {
		if (!document.body || document.body.clientWidth <= 0)
			return;
		var height = contentHeight();
		if (document.body.clientWidth === lastWidth && height === lastHeight)
			return;
		lastWidth = document.body.clientWidth;
		lastHeight = height;
		window.chrome.webview.postMessage({ type: 'height', value: height });
	};
	document.addEventListener('DOMContentLoaded', function () {
		if (window.ResizeObserver)
			new ResizeObserver(postHeight).observe(document.body);
		postHeight();
	});
})();";

        /// <summary>
        /// Uses the function installed by the document-creation script when it exists, and
        /// otherwise runs the same measurement inline. toString makes ExecuteScriptAsync return a
        /// JSON string such as "412" with quotes, whose digits UpdateDescriptionHeightAsync
        /// extracts with a regex.
        /// </summary>
        private const string descriptionHeightScript =
            "(window.prismContentHeight ? window.prismContentHeight() : (" + measureContentHeightJs + ")()).toString();";

        /// <summary>
        /// Cached registration task, so the document script is registered once per browser core and
        /// awaited by every load; it is reset to null when registration throws or the panel
        /// unloads, so the next load tries again.
        /// </summary>
        private Task _descriptionScriptRegistration;

        /// <summary>
        /// Identifies the navigation currently allowed to report or apply dimensions. Any description
        /// change increments it, so delayed completions cannot update a stale document.
        /// </summary>
        private int _descriptionNavigationGeneration;
        /// <summary>
        /// Generation passed most recently to NavigateToString. NavigationCompleted compares it
        /// with _descriptionNavigationGeneration, and ExitResizeMove uses the same test. Starting
        /// at -1 keeps it from matching the counter's initial 0 before any navigation.
        /// </summary>
        private int _navigatedDescriptionGeneration = -1;
        /// <summary>
        /// True from the start of a load until its NavigationCompleted, or until it fails before
        /// navigating; height reports are ignored meanwhile, so messages from the previous document
        /// cannot resize the view.
        /// </summary>
        private bool _awaitingDescriptionNavigation;
        /// <summary>
        /// Set for the duration of an owner resize gesture; it suspends height updates and keeps
        /// the live browser hidden.
        /// </summary>
        private bool _suspendHeightUpdatesForResizeMove;

        /// <summary>
        /// Limits a height feedback loop (page resizes → height update → layout rewrap → page
        /// resizes…). Above the cap within a burst, updates are accepted only when they grow
        /// the view; shrink notifications are dropped.
        /// </summary>
        private const int maxDescriptionHeightUpdatesPerBurst = 20;
        /// <summary>
        /// A report more than 500 ms after the previous one starts a new burst; the gap is measured
        /// from the last report, so steady reports every 400 ms keep one burst growing.
        /// </summary>
        private static readonly TimeSpan descriptionHeightBurstWindow = TimeSpan.FromMilliseconds(500);
        /// <summary>
        /// Time of the last height report that passed the suspension check, whether or not it was
        /// applied.
        /// </summary>
        private DateTime _lastDescriptionHeightUpdate = DateTime.MinValue;
        private int _descriptionHeightBurst;

        /// <summary>
        /// The variable view is created over _dsInfo_List, with its filter set, before
        /// InitializeComponent runs. InitializeWebView2 is async void, so the constructor returns
        /// at its first await without waiting for the browser.
        /// </summary>
        public DataSheetInspectorPanel()
        {
            this.FilteredVariableNames = CollectionViewSource.GetDefaultView(this._dsInfo_List);
            // The predicate runs again on every Refresh, triggered by search text changes and
            // dataset updates.
            this.FilteredVariableNames.Filter = CollectionViewSource_Filter_Variable;
            this.InitializeComponent();
            this.InitializeWebView2();
        }

        /// <summary>
        /// The InspectorPanel whose resize events this panel follows while it is loaded.
        /// </summary>
        private InspectorPanel _owner;

        /// <summary>
        /// The owner raises this with true when a resize begins and false when it ends.
        /// </summary>
        private void Inspector_ResizeMove(object sender, bool begun)
        {
            if (begun)
            {
                EnterResizeMove();
            }
            else
            {
                ExitResizeMove();
            }
        }

        /// <summary>
        /// Opens the info popup below the clicked button, horizontally centred on the mouse. The
        /// popup's left edge is the mouse X minus half the popup's MaxWidth, and its top is 5 below
        /// the button. For example, mouse X 40 and MaxWidth 300 put the left edge at -110 relative
        /// to the button.
        /// </summary>
        public void OnClickInfo(object sender, RoutedEventArgs e)
        {
            var infoButton = sender as FrameworkElement;
            var pos = Mouse.GetPosition(infoButton);
            var loc = infoButton.PointToScreen(new Point(pos.X - title_info.MaxWidth / 2, infoButton.ActualHeight + 5));
            this.title_info.PlacementRectangle = new Rect(loc, new Size(1, 1));
            this.title_info.Placement = PlacementMode.Absolute;
            this.title_info.DataContext = infoButton.DataContext;

            // Capturing the mouse sends the next click to this control even outside its bounds, so
            // the preview handler can close the popup; CloseInfoHint removes both the handler and
            // the capture.
            PreviewMouseLeftButtonDown += DataSheetInspectorPanel_PreviewMouseLeftButtonDown;
            Mouse.Capture(this);

            this.title_info.IsOpen = true;
            e.Handled = true;
        }

        public ICollectionView FilteredVariableNames { get; }

        /// <summary>
        /// Backing list for FilteredVariableNames.
        /// </summary>
        private ObservableCollection<DatasetInfoWithKey> _dsInfo_List = new ObservableCollection<DatasetInfoWithKey>();
        /// <summary>
        /// A null argument clears the list. A non-null one appends each item after the entries
        /// already present, without removing any, and then re-runs the variable filter.
        /// </summary>
        public void UpdateDatasetInfo(ICollection<DatasetInfoWithKey> dsInfoList)
        {
            if (dsInfoList == null)
                _dsInfo_List.Clear();
            else
            {
                foreach (var ds in dsInfoList)
                    _dsInfo_List.Add(ds);

                FilteredVariableNames.Refresh();
            }
        }

        public bool IsEmptyDatasetInfo()
        {
            // True when the list holds no dataset entries.
            return _dsInfo_List.Count <=0;
        }

        /// <summary>
        /// Marks the closing click handled, so it does not also act on the element under the
        /// pointer.
        /// </summary>
        private void DataSheetInspectorPanel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.CloseInfoHint();
            e.Handled = true;
        }

        private void CloseInfoHint()
        {
            PreviewMouseLeftButtonDown -= DataSheetInspectorPanel_PreviewMouseLeftButtonDown;
            Mouse.Capture(null);
            this.title_info.IsOpen = false;
        }

        /// <summary>
        /// Creates the WebView2 environment with the application data folder as its user data
        /// folder, creating the folder first if it does not exist. It then initializes the browser
        /// core with that environment.
        /// </summary>
        private async void InitializeWebView2()
        {
            var options = new CoreWebView2EnvironmentOptions
            {

                AllowSingleSignOnUsingOSPrimaryAccount = true
            };

            var userDataFolder = Settings.ApplicationDataFolder;
            if (!Directory.Exists(userDataFolder))
            {
                Directory.CreateDirectory(userDataFolder);
            }

            var environment = await CoreWebView2Environment.CreateAsync(null, userDataFolder, options);

            await this.webBrowser2.EnsureCoreWebView2Async(environment);
            // Subscribed only once the core exists; the injected script's height and wheel
            // messages arrive here.
            this.webBrowser2.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
        }

        /// <summary>
        /// Messages are read with regexes over the raw JSON text. For example,
        /// {"type":"height","value":412} yields type "height" and value 412. The type must consist
        /// of letters only.
        /// </summary>
        private static readonly Regex webMessageTypeRegex =
            new Regex("\"type\"\\s*:\\s*\"([A-Za-z]+)\"", RegexOptions.Compiled);
        private static readonly Regex webMessageHeightValueRegex =
            new Regex("\"value\"\\s*:\\s*([0-9]+)", RegexOptions.Compiled);
        /// <summary>
        /// Accepts an optional sign and decimal part, such as -120 or 53.5.
        /// </summary>
        private static readonly Regex webMessageDeltaYRegex =
            new Regex("\"deltaY\"\\s*:\\s*(-?[0-9]+(?:\\.[0-9]+)?)", RegexOptions.Compiled);

        /// <summary>
        /// Height messages go to ApplyDescriptionHeight. Wheel messages, which the injected script
        /// forwards from the native browser window, scroll the outer ScrollViewer one line per
        /// event, and only when it has something to scroll. Only the sign of deltaY counts, so 0
        /// does nothing. Any parsing exception is swallowed.
        /// </summary>
        private void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                var message = e.WebMessageAsJson;
                if (string.IsNullOrEmpty(message))
                    return;

                var typeMatch = webMessageTypeRegex.Match(message);
                if (!typeMatch.Success)
                    return;

                if (typeMatch.Groups[1].Value == "height")
                {
                    var valueMatch = webMessageHeightValueRegex.Match(message);
                    if (valueMatch.Success && int.TryParse(valueMatch.Groups[1].Value, out var height))
                    {
                        ApplyDescriptionHeight(height);
                    }
                    return;
                }

                if (typeMatch.Groups[1].Value == "wheel" && scroller.ScrollableHeight > 0)
                {
                    var deltaMatch = webMessageDeltaYRegex.Match(message);
                    if (deltaMatch.Success && double.TryParse(deltaMatch.Groups[1].Value,
                            NumberStyles.Float, CultureInfo.InvariantCulture, out var deltaY))
                    {
                        if (deltaY > 0)
                            this.scroller.LineDown();
                        else if (deltaY < 0)
                            this.scroller.LineUp();
                    }
                }
            }
            catch (Exception)
            {
                // A malformed browser message is harmless to the Inspector.
            }
        }

        // Generic handler: the bound commands are routed by name to the view model.
        private void ExecuteViewModelCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // The command's Name is passed as the key; a command that is not a RoutedUICommand
            // yields a null name. The event counts as handled only if the view model reports that
            // it ran the command.
            if (this.DataContext is IPanelViewModel viewModel)
            {
                e.Handled = viewModel.ExecuteCommand((e.Command as RoutedUICommand)?.Name, e.Parameter);
            }
        }

        /// <summary>
        /// Inserts the selected function's key as a function name at the transform editor's caret
        /// and returns focus there. Nothing happens without a selection or when the item is not a
        /// FunctionInfo.
        /// </summary>
        private void insertFuctionFromList()
        {
            var listitem = this.list_functions.SelectedItem;
            if (listitem != null)
            {
                if (listitem is FunctionInfo info)
                {
                    this.editor_transform.InsertString(TransformEditor.TransformContext.Type.FunctionName, info.Key);
                    this.editor_transform.Focus();
                }
            }
        }

        /// <summary>
        /// Reads a public Key property by reflection, so any item type exposing Key can be inserted
        /// as a variable. Items without that property, or with a null value, are skipped.
        /// </summary>
        private void insertVariableFromList()
        {
            var listitem = this.list_variables.SelectedItem;
            if (listitem != null)
            {
                var keyProp = listitem.GetType().GetProperty("Key");
                if (keyProp != null)
                {
                    var key = keyProp.GetValue(listitem)?.ToString();
                    if (key != null)
                    {
                        this.editor_transform.InsertString(TransformEditor.TransformContext.Type.Variable, key);
                        this.editor_transform.Focus();
                    }
                }
            }
        }

        private void list_functions_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.insertFuctionFromList();
        }

        private void list_variables_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.insertVariableFromList();
        }

        private void searchVariable_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.FilteredVariableNames.Refresh();
        }

        private void searchFunction_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Refreshing the resource's view re-runs its filter; if the resource is missing or not
            // a CollectionViewSource, nothing happens.
            var cvs = this.Resources["FilteredFunctionNames"] as CollectionViewSource;
            cvs?.View.Refresh();
        }

        /// <summary>
        /// Accepts functions whose Key starts with the upper-cased search text. The comparison on
        /// Key itself is case-sensitive: typing "su" becomes "SU", which matches "SUM" but not
        /// "Sum". Items that are not FunctionInfo keep their default acceptance.
        /// </summary>
        private void CollectionViewSource_Filter(object sender, FilterEventArgs e)
        {
            if (e.Item is FunctionInfo info)
            {
                var filterKey = searchFunction.Text.ToUpper();
                if (string.IsNullOrWhiteSpace(filterKey))
                {
                    e.Accepted = true;
                    return;
                }

                e.Accepted = info.Key.StartsWith(filterKey);
            }
        }

        /// <summary>
        /// Blank search text accepts every entry. Otherwise an entry passes if its Key starts with
        /// the upper-cased text, or its upper-cased Title contains it. For example, "ab" becomes
        /// "AB": Key "AB1" passes, and Title "Tab" becomes "TAB", which also passes.
        /// </summary>
        private bool CollectionViewSource_Filter_Variable(object dsInfo_item)
        {
            var ds_info = dsInfo_item as DatasetInfoWithKey;
            var filterText = searchVariable.Text.ToUpper();

            if (string.IsNullOrWhiteSpace(filterText))
                return true;

            if (ds_info.Key.StartsWith(filterText))
                return true;

            return ds_info.Title.ToUpper().Contains(filterText);
        }

        /// <summary>
        /// Return in the function list inserts the selection, matching a double-click.
        /// </summary>
        private void list_functions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.insertFuctionFromList();
            }
        }

        private void list_variables_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.insertVariableFromList();
            }
        }

        /// <summary>
        /// Down in a search box moves keyboard focus into the matching list. The preview event sees
        /// the key before the TextBox handles it.
        /// </summary>
        private void searchVariable_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
                Keyboard.Focus(this.list_variables);
        }

        private void searchFunction_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
                Keyboard.Focus(this.list_functions);
        }

        /// <summary>
        /// Return saves the title and Escape restores it, but only when the data context implements
        /// IVariableTitleApply.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.DataContext is IVariableTitleApply variableTitle)
            {
                if (e.Key == Key.Return)
                {
                    variableTitle.SaveTitle();
                }
                if (e.Key == Key.Escape)
                {
                    variableTitle.RestoreTitle();
                }
            }
        }

        /// <summary>
        /// Leaving the title box also saves the title.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is IVariableTitleApply variableTitle)
            {
                variableTitle.SaveTitle();
            }
        }

        public interface IVariableTitleApply
        {
            void SaveTitle();
            void RestoreTitle();
        }

        /// <summary>
        /// Static routed command whose name and text are the same string.
        /// </summary>
        public static RoutedUICommand InTeableTransformLearnMore = new RoutedUICommand("InTeableTransformLearnMore", "InTeableTransformLearnMore", typeof(RoutedUICommand));

        /// <summary>
        /// Height reports are dropped while a navigation is pending or a resize gesture is active.
        /// </summary>
        private bool suspendDescriptionHeightUpdates => _awaitingDescriptionNavigation || _suspendHeightUpdatesForResizeMove;

        /// <summary>
        /// Load HTML description doc inside webview
        /// </summary>
        /// <param name="stream">html stream</param>
        private async void LoadDescriptionFunction(MemoryStream stream)
        {
            // A null stream means there is nothing to show. Bumping the generation makes pending
            // awaits and navigation completions of the previous description stop. The browser is
            // then hidden.
            if (stream == null)
            {
                // Invalidate any navigation completion or queued height work that belongs to the
                // previously selected description.
                unchecked { ++_descriptionNavigationGeneration; }
                _awaitingDescriptionNavigation = false;
                border_webBrowser.Visibility = Visibility.Collapsed;
                return;
            }

            // Each load takes a new generation, and after every await it returns if a newer load
            // has started. For example, selecting A (generation 5) and then B (generation 6) while
            // A is still awaiting makes A stop without navigating. Resetting the burst counter
            // gives the new document a full update budget.
            int generation = ++_descriptionNavigationGeneration;
            _awaitingDescriptionNavigation = true;
            _descriptionHeightBurst = 0;
            bool navigationStarted = false;
            try
            {
                // Decodes the bytes as UTF-8 and trims trailing NUL characters left in the buffer.
                var htmlString = Encoding.UTF8.GetString(stream.ToArray()).TrimEnd('\0');
                await this.webBrowser2.EnsureCoreWebView2Async(null);
                if (generation != _descriptionNavigationGeneration) return;

                // This only affects documents navigated after registration.
                try
                {
                    // Registered once and awaited by each load, so the first navigation starts
                    // only after the script is installed.
                    if (_descriptionScriptRegistration == null)
                        _descriptionScriptRegistration =
                            this.webBrowser2.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(descriptionDocumentScript);
                    await _descriptionScriptRegistration;
                }
                catch (Exception)
                {
                    // Older WebView2 runtimes still have the navigation-based measurement.
                    _descriptionScriptRegistration = null;
                }
                // The await above may have let a newer selection begin.
                if (generation != _descriptionNavigationGeneration) return;
                this.webBrowser2.NavigateToString(htmlString);
                // Recording the generation after navigating lets NavigationCompleted tell whether
                // it belongs to the current description.
                _navigatedDescriptionGeneration = generation;
                navigationStarted = true;

                // During a resize the browser stays hidden; ExitResizeMove shows it once the
                // resize ends.
                if (!_suspendHeightUpdatesForResizeMove)
                    this.border_webBrowser.Visibility = Visibility.Visible;
                this.webBrowser2.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
                this.webBrowser2.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                this.webBrowser2.CoreWebView2.Settings.IsZoomControlEnabled = false;
            }
            catch (Exception)
            {
                // Only a failure before navigation began, and only for the current load, clears
                // the waiting flag. Otherwise NavigationCompleted clears it.
                if (!navigationStarted && generation == _descriptionNavigationGeneration)
                    _awaitingDescriptionNavigation = false;
            }
        }

        private DispatcherTimer _asyncFunctionDescriptionLoadTimer = null;
        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._asyncFunctionDescriptionLoadTimer == null)
            {
                // An application-idle timer with a 0.2 s interval, restarted on every selection
                // change. Moving quickly through the list with arrow keys therefore loads only the
                // item selected 200 ms after the last change.
                this._asyncFunctionDescriptionLoadTimer = new DispatcherTimer(DispatcherPriority.ApplicationIdle, this.Dispatcher);
                this._asyncFunctionDescriptionLoadTimer.Interval = TimeSpan.FromSeconds(0.2);   // Set async delay
                this._asyncFunctionDescriptionLoadTimer.Tick += (s, args) =>
                {
                    // While the left button is held, as during a drag across the list, the timer
                    // keeps ticking and loads nothing until release. No selection collapses the
                    // description.
                    if (Mouse.LeftButton == MouseButtonState.Released)
                    {
                        this._asyncFunctionDescriptionLoadTimer.Stop();

                        MemoryStream stream = null;
                        // The description comes from the IFunctionDescription stored in the list's
                        // Tag. A non-function selection, a null data context or a missing storage
                        // leaves the stream null, which collapses the description.
                        if (list_functions.SelectedItem is FunctionInfo info && this.DataContext != null)
                        {
                            if (list_functions.Tag is TransformEditor.IFunctionDescription documentStorage)
                                stream = documentStorage.GetDescriptionOfFunction(info.Key);
                        }

                        this.LoadDescriptionFunction(stream);
                    }
                };
            }

            this._asyncFunctionDescriptionLoadTimer.Stop();
            this._asyncFunctionDescriptionLoadTimer.Start();
        }

        /// <summary>
        /// Undoes root_Loaded's subscriptions. Only when a browser core exists is the message
        /// handler detached, the browser disposed, and the registration and suspension flags reset.
        /// </summary>
        private void root_Unloaded(object sender, RoutedEventArgs e)
        {
            SystemParameters.StaticPropertyChanged -= OnSystemParametersChanged;
            if (_owner != null)
                _owner.ResizeMove -= Inspector_ResizeMove;

            if (this.webBrowser2 != null && this.webBrowser2.CoreWebView2 != null)
            {
                this.webBrowser2.CoreWebView2.WebMessageReceived -= CoreWebView2_WebMessageReceived;
                this.webBrowser2.Dispose();
                _descriptionScriptRegistration = null;
                _awaitingDescriptionNavigation = false;
                _suspendHeightUpdatesForResizeMove = false;
            }
        }

        /// <summary>
        /// Applies a reported document height. When too many updates arrive within a burst, only
        /// growth is accepted, which stops the page-height feedback loop.
        /// </summary>
        private void ApplyDescriptionHeight(int height)
        {
            // Zero or negative heights, and any report while updates are suspended, are ignored.
            if (height <= 0 || this.suspendDescriptionHeightUpdates)
                return;

            // Traced example: reports at 0, 100 and 200 ms give counts 1, 2 and 3; a report 600 ms
            // later resets the count to 1.
            var now = DateTime.UtcNow;
            _descriptionHeightBurst = now - _lastDescriptionHeightUpdate > descriptionHeightBurstWindow
                ? 1
                : _descriptionHeightBurst + 1;
            _lastDescriptionHeightUpdate = now;

            // From the 21st report within a burst, only growth is applied. With Height 300, a
            // report of 280 is dropped and 320 is applied.
            if (_descriptionHeightBurst > maxDescriptionHeightUpdatesPerBurst)
            {
                // An unset (NaN) Height counts as 0, so any positive report grows it.
                double current = double.IsNaN(this.webBrowser2.Height) ? 0 : this.webBrowser2.Height;
                if (height <= current)
                    return; // feedback loop: ignore layout-shrink echoes
                System.Diagnostics.Trace.WriteLine(
                    "DataSheetInspectorPanel: description height did not settle - growing only");
            }

            this.webBrowser2.Height = height;
            // Re-runs the clipping, because the browser's size has changed.
            this.scroller_ScrollChanged(null, null);
        }

        /// <summary>
        /// Asks the page for its content height and applies it. It is skipped when no core exists
        /// or the border is not visible, as during a resize. The JSON result, such as "412" with
        /// quotes, is reduced to its first run of digits.
        /// </summary>
        private async Task UpdateDescriptionHeightAsync()
        {
            try
            {
                if (this.webBrowser2.CoreWebView2 == null || !this.border_webBrowser.IsVisible)
                    return;
                var heightString = await this.webBrowser2.CoreWebView2.ExecuteScriptAsync(descriptionHeightScript);
                var digits = descriptionHeightDigits.Match(heightString);
                if (digits.Success && int.TryParse(digits.Value, out var height))
                {
                    this.ApplyDescriptionHeight(height);
                }
            }
            catch (Exception)
            {
                // The browser may have been resized while navigation was still completing.
            }
        }

        private readonly static Regex descriptionHeightDigits = new Regex(@"\d+", RegexOptions.Compiled);

        private async void webBrowser2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Uses the generation recorded at NavigateToString. A completion for a navigation that
            // a newer load has superseded does nothing, and leaves that load's waiting flag set.
            int generation = _navigatedDescriptionGeneration;
            if (generation != _descriptionNavigationGeneration) return;
            // Clears the waiting flag even for a failed navigation, so later height messages are
            // accepted.
            _awaitingDescriptionNavigation = false;

            try
            {
                if (!e.IsSuccess || this.webBrowser2?.CoreWebView2 == null) return;

                await this.UpdateDescriptionHeightAsync();
                if (generation != _descriptionNavigationGeneration) return;

                // Hides the document's own scrollbars; the browser is sized to the full content
                // height and the outer ScrollViewer does the scrolling.
                await this.webBrowser2.ExecuteScriptAsync(
                    "document.body.style.overflow='hidden'; document.documentElement.style.overflow='hidden';");
                if (generation != _descriptionNavigationGeneration) return;

                // A resize may occur while scripts settle; it owns its overlay and suppressed visibility.
                if (!_suspendHeightUpdatesForResizeMove)
                    this.border_webBrowser.Visibility = Visibility.Visible;
                // Reapplies the clipping now that the browser is visible at its new height.
                this.scroller_ScrollChanged(null, null);

                using (var stream = new MemoryStream())
                {
                    // Captures the rendered page as PNG into the stream; this becomes the snapshot
                    // shown during resizes.
                    await this.webBrowser2.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
                    if (generation != _descriptionNavigationGeneration) return;
                    stream.Position = 0;

                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.StreamSource = stream;
                    // OnLoad decodes the whole stream during EndInit, so the bitmap stays valid
                    // after the using block disposes the stream.
                    bitmap.CacheOption = BitmapCacheOption.OnLoad; // Load the image immediately
                    bitmap.EndInit();

                    // Keep a snapshot to show while the inspector is resized
                    this.webPreviewImage.Source = bitmap;
                }
            }
            catch (Exception)
            {
                // Navigation can fail or be replaced; the next selection captures a fresh state.
            }
        }

        /// <summary>
        /// Switches the transform editor into edit mode.
        /// </summary>
        private void add_transform_button_Click(object sender, RoutedEventArgs e)
        {
            this.editor_transform.SetTransformEditMode();
        }

        /// <summary>
        /// Escape is resolved in order. In the title editor it is left unhandled so the title box
        /// can restore the title. Otherwise an open info popup is closed. Otherwise, unless the
        /// suggestion list is open, the transform editor exits. Tab without Shift moves focus from
        /// the transform editor to the variable search box, unless suggestions are open.
        /// </summary>
        private void root_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (Keyboard.FocusedElement == this.editor_title)
                {
                    // exit editing title text
                    e.Handled = false;
                }
                else if (this.title_info.IsOpen)
                {
                    this.CloseInfoHint();
                    e.Handled = true;
                }
                else if (!this.editor_transform.suggestion.IsOpen)
                {
                    // if suggestion list is open, do not handle to cancel sugguestion.
                    this.editor_transform.Exit(false);
                    e.Handled = true;
                }
            }
            if (e.Key == Key.Tab)
            {
                if (Keyboard.Modifiers != ModifierKeys.Shift)
                {
                    if (Keyboard.FocusedElement == this.editor_transform.editor && !this.editor_transform.suggestion.IsOpen)
                    {
                        Keyboard.Focus(this.searchVariable);
                        e.Handled = true;
                    }
                }
            }
        }
        private void scroller_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Region coordinates are relative to the browser window and in device pixels. For
            // example, at a DPI scale of 1.5, a topCut of 30 DIPs becomes a region top of 45
            // pixels.
            if (this.webBrowser2.IsVisible)
            {
                try
                {
                    // windowless mode can't be used with this control!
                    // so use transparency windows with WindowRegion to cut out the borders from scroller window and adjust to proper position

                    var offset_host = VisualTreeHelper.GetOffset(stackpanel_webBrowser);

                    // topCut is how far the browser's top is scrolled above the viewport. For example,
                    // with the host at offset 50 and VerticalOffset 80, topCut = |min(0, -30)| = 30,
                    // so 30 DIPs are cut from the top.
                    var topCut = Math.Abs(Math.Min(0, offset_host.Y - this.scroller.VerticalOffset));
                    // bottomCut is how much content lies below the viewport, less the Learn more link's
                    // height. That amount is cut from the browser's bottom so the native window
                    // does not paint over the scroller's edge.
                    var bottomCut = Math.Max(0, this.scroller.ExtentHeight - this.scroller.VerticalOffset - this.scroller.ActualHeight - this._learnMoreLinkTextBlock.ActualHeight);

                    var hwnd = this.webBrowser2.Handle;
                    if (topCut > 0 || bottomCut > 0)
                    {
                        var dpi = VisualTreeHelper.GetDpi(this);
                        var rgn = CreateRectRgn(
                                (int)Math.Round(dpi.DpiScaleX * 0),
                                (int)Math.Round(dpi.DpiScaleY * (topCut)),
                                (int)Math.Round(dpi.DpiScaleX * this.webBrowser2.ActualWidth),
                                (int)Math.Round((dpi.DpiScaleY * (this.webBrowser2.ActualHeight - bottomCut))));

                        // The region is freed here only when SetWindowRgn rejected it; on success
                        // the window owns it.
                        if (SetWindowRgn(hwnd, rgn, true) == 0)
                            DeleteObject(rgn);
                    }
                    else
                    {
                        // With nothing to cut, the region is removed so the whole browser window
                        // paints.
                        SetWindowRgn(hwnd, IntPtr.Zero, true);  // no regions.
                    }
                }
                catch (InvalidOperationException)
                {
                    // webView may be in async busy
                }
            }
        }

        /// <summary>
        /// When the data context raises InsertSymbol, the property's value is read by reflection
        /// and typed into the title editor. The text input is synthesized through InputManager, so
        /// it lands at the caret as if the user had typed it. Focus moves first so the input is
        /// routed to that editor.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "InsertSymbol")
            {
                if (this.DataContext != null)
                {
                    var prop = this.DataContext.GetType().GetProperty(e.PropertyName);
                    if (prop != null)
                    {
                        var sym = prop.GetValue(sender);
                        if (sym != null)
                        {
                            this.editor_title.Focus();
                            var textEventArg = new TextCompositionEventArgs(Keyboard.PrimaryDevice,
                                    new TextComposition(InputManager.Current, this.editor_title, sym.ToString())) { RoutedEvent = TextCompositionManager.TextInputEvent };
                            InputManager.Current.ProcessInput(textEventArg);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the subscription from the old data context to the new one, so only the current
        /// view model can trigger symbol insertion.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is INotifyPropertyChanged oldDataContext)
            {
                oldDataContext.PropertyChanged -= OnPropertyChanged;
            }
            if (this.DataContext is INotifyPropertyChanged notifyDataContext)
            {
                notifyDataContext.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Shows the captured snapshot, hides the live browser and suspends height updates until
        /// the owner's resize ends.
        /// </summary>
        private void EnterResizeMove()
        {
            this.webPreviewImage.Visibility = Visibility.Visible;
            this.border_webBrowser.Visibility = Visibility.Collapsed;
            _suspendHeightUpdatesForResizeMove = true;
        }

        /// <summary>
        /// Shows the live browser again only if its last navigation is the current description;
        /// otherwise it stays hidden until navigation completes.
        /// </summary>
        private void ExitResizeMove()
        {
            this.webPreviewImage.Visibility = Visibility.Collapsed;
            // The browser shows again only when it holds the current description.
            if (_navigatedDescriptionGeneration == _descriptionNavigationGeneration)
                this.border_webBrowser.Visibility = Visibility.Visible;
            _suspendHeightUpdatesForResizeMove = false;

            // Navigation may have completed while resizing. Reconcile its latest height now, but
            // keep the layout pass out of the resize gesture while it is still moving.
            Dispatcher.BeginInvoke(DispatcherPriority.Background,
                (Action)(async () => await this.UpdateDescriptionHeightAsync()));
        }

        /// <summary>
        /// Locates the owning InspectorPanel through VisualHelpes.FindAncestor and follows its
        /// resize events. Without an owner, the snapshot swap never happens. Also listens for
        /// system parameter changes; root_Unloaded removes both subscriptions.
        /// </summary>
        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            _owner = UILib.Common.VisualHelpes.FindAncestor<InspectorPanel>(this, 10);
            if (_owner != null)
                _owner.ResizeMove += Inspector_ResizeMove;

            SystemParameters.StaticPropertyChanged += OnSystemParametersChanged;
        }

        private void OnSystemParametersChanged(object sender, PropertyChangedEventArgs e)
        {
            // On a high-contrast switch, clearing and then resetting the UITheme style makes the
            // theme apply again under the new setting.
            if (e.PropertyName == nameof(SystemParameters.HighContrast))
            {
                var style = UITheme.GetStyle(this);
                if (style != null)
                {
                    UITheme.SetStyle(this, null);
                    UITheme.SetStyle(this, style);
                }
            }
        }

        private void webBrowser2_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+C with exactly Control held is intercepted. The copy runs as a page script
            // at background priority, after the key event has finished.
            if (e.Key == Key.C && Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
                if (this.webBrowser2.CoreWebView2 != null)
                {
                    this.webBrowser2.Dispatcher.InvokeAsync(async () =>
                    {
                        await this.webBrowser2.CoreWebView2.ExecuteScriptAsync("document.execCommand('copy')");
                    }, DispatcherPriority.Background);
                }
            }
        }
    }
}
