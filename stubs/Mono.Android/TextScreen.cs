// Stand-in for the Forms renderers on an Android screen: a text screen run by the main thread.
// After each item of the main thread's queue it prints the top page; each input line is an item:
// "click TEXT", "tap N", "swipe N TEXT", "back", an open alert's button text, "quit".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class TextScreen
    {
        private readonly Application _application;
        private readonly BlockingCollection<Action> _queue;
        private TextWriter _output;
        private Page _shown;
        private AlertArguments _alert;
        private bool _quit;

        public TextScreen(Application application, BlockingCollection<Action> queue)
        {
            _application = application;
            _queue = queue;
        }

        private Page Top => _application.NavigationProxy.ModalStack.LastOrDefault() ?? _application.MainPage;

        /// <summary>
        /// Runs the main thread until "quit" or the end of input.
        /// </summary>
        public void Run(TextReader input, TextWriter output)
        {
            _output = output;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => _alert = alert);
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    string command = line.Trim();
                    _queue.Add(() => Do(command));
                }
                _queue.Add(() => _quit = true);
            }) { IsBackground = true }.Start();

            Show();
            foreach (Action action in _queue.GetConsumingEnumerable())
            {
                action();
                if (_quit)
                    break;
                Show();
            }
            // At the end only the top page gets Disappearing. The application's sleep event is
            // never sent here, unlike on Android, where Forms sends it when the activity pauses.
            _shown?.SendDisappearing();
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
        }

        private void Do(string command)
        {
            string[] words = command.Split(' ');
            string rest = command.Substring(words[0].Length).Trim();
            if (_alert != null && (command == _alert.Accept || command == _alert.Cancel))
            {
                AlertArguments alert = _alert;
                _alert = null;
                alert.SetResult(command == alert.Accept);
            }
            else if (words[0] == "click" && Views(Top).OfType<Button>().FirstOrDefault(b => b.Text == rest) is Button button)
                button.SendClicked();
            else if (words[0] == "click" && Top.ToolbarItems.FirstOrDefault(t => t.Text == rest) is IMenuItemController item)
                item.Activate();
            else if (words[0] == "tap" && Row(words) != null)
                Views(Top).OfType<ListView>().First().NotifyRowTapped(int.Parse(words[1]) - 1, null);
            else if (words[0] == "swipe" && Row(words) is Cell cell
                && SwipeItems(cell).FirstOrDefault(s => s.Text == string.Join(" ", words.Skip(2))) is SwipeItem swipeItem)
                swipeItem.OnInvoked();
            else if (command == "back" && _application.NavigationProxy.ModalStack.Count > 0)
                _application.MainPage.Navigation.PopModalAsync();
            else if (command == "quit")
                _quit = true;
            else
                _output.WriteLine($"? {command}");
        }

        private Cell Row(string[] words)
        {
            ListView list = Views(Top).OfType<ListView>().FirstOrDefault();
            return list != null && words.Length > 1 && int.TryParse(words[1], out int n) && n >= 1 && n <= list.TemplatedItems.Count
                ? list.TemplatedItems[n - 1]
                : null;
        }

        /// <summary>
        /// Prints the top page at once; a page that comes on top appears, the one it covers disappears.
        /// </summary>
        private void Show()
        {
            Page top = Top;
            if (top != _shown)
            {
                _shown?.SendDisappearing();
                _shown = top;
                top.IsPlatformEnabled = true;
                top.SendAppearing();
            }
            var page = new StringBuilder();
            page.AppendLine($"== {top.GetType().Name} ==");
            foreach (ToolbarItem item in top.ToolbarItems)
                page.AppendLine($"toolbar: [{item.Text}]");
            foreach (Element element in Views(top))
            {
                if (element is ListView list)
                {
                    for (int i = 0; i < list.TemplatedItems.Count; i++)
                    {
                        Cell cell = list.TemplatedItems[i];
                        string labels = string.Join(" | ", Views(cell).OfType<Label>().Select(Text));
                        string swipes = string.Concat(SwipeItems(cell).Select(s => $" [{s.Text}]"));
                        page.AppendLine($"row {i + 1}: {labels}; swipe:{swipes}");
                    }
                }
                else if (element is Label label)
                    page.AppendLine($"label: {Text(label)}");
                else if (element is Button button)
                    page.AppendLine($"button: [{button.Text}]");
                else if (element is Image image && image.Source is FileImageSource file)
                    page.AppendLine($"image: {file.File}");
            }
            if (_alert != null)
                page.AppendLine($"alert: {_alert.Title}: {_alert.Message} {(_alert.Accept != null ? $"[{_alert.Accept}] " : "")}[{_alert.Cancel}]");
            _output.Write(page.ToString());
            _output.Flush();
        }

        private static string Text(Label label)
        {
            return label.IsSet(Label.TextColorProperty) ? $"{label.Text} ({label.TextColor.ToHex()})" : label.Text;
        }

        /// <summary>
        /// The element and all the views below it, in order; a list's rows stay inside the list.
        /// </summary>
        private static IEnumerable<Element> Views(Element element)
        {
            yield return element;
            if (element is ListView)
                yield break;
            foreach (Element child in ((IElementController)element).LogicalChildren)
                foreach (Element view in Views(child))
                    yield return view;
        }

        private static IEnumerable<SwipeItem> SwipeItems(Cell cell)
        {
            return Views(cell).OfType<SwipeView>().SelectMany(s => s.LeftItems.Concat(s.RightItems)).OfType<SwipeItem>();
        }
    }
}
