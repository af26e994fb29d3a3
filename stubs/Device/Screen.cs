// Stand-in for the phone's screen and finger: renders the shown page as numbered text lines and
// acts on a numbered line (tap, long press, typing and the keyboard's action key, picking,
// drawing), as a user's touch would.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DorvaLin.Device;

/// <summary>
/// Each Render rebuilds the numbered item list, so a number given to Act refers to the screen last
/// rendered; Act matches the verb and the line's target by type, the first matching case winning,
/// and returns null on success or a message. Views are touched through MAUI's controller interfaces
/// and non-public methods found by reflection rather than platform touch events, so handlers run
/// but no native view, animation or scrolling takes part.
/// </summary>
sealed class Screen
{
    /// <summary>One numbered line: what it shows and what a touch acts on.</summary>
    sealed record Item(string Kind, object Target, object Data = null);

    readonly List<Item> _items = new();
    readonly StringBuilder _text = new();

    public string Render(Page top, string kind, Shell shell)
    {
        _items.Clear();
        _text.Clear();
        _text.AppendLine($"== {kind}: {top?.Title ?? top?.GetType().Name} ({top?.GetType().Name}) ==");
        if (top is TabbedPage tabs)
        {
            foreach (var tab in tabs.Children) Add("Tab", tab, (tab == tabs.CurrentPage ? "* " : "") + tab.Title);
            top = tabs.CurrentPage;
        }
        if (top != null)
        {
            foreach (var t in top.ToolbarItems) Add("Toolbar", t, t.Text ?? (t.IconImageSource as FileImageSource)?.File);
            Walk(top, 1);
        }
        if (shell != null && kind == "page")
            foreach (var (title, target) in Flyout(shell)) Add("Menu", target, title);
        return _text.ToString();
    }

    void Add(string kind, object target, string text, int depth = 1, object data = null)
    {
        _items.Add(new Item(kind, target, data));
        text = string.Join(" / ", (text ?? "").Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries));
        _text.Append(' ', depth * 2).AppendLine($"{_items.Count}. {kind}: {text}");
    }

    void Line(string text, int depth) => _text.Append(' ', depth * 2).AppendLine(text);

    void Walk(Element e, int depth)
    {
        if (e is VisualElement { IsVisible: false }) return;
        bool walkChildren = true;
        switch (e)
        {
            case Label l:
                Add("Label", l, LabelText(l), depth);
                // A span with a tap recognizer (a link in the text) is a tap target of its own.
                foreach (var span in l.FormattedText?.Spans.Where(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) ?? [])
                    Add("Tap", span, span.Text, depth + 1, l);
                break;
            case SearchBar s: Add("Search", s, $"[{s.Text}] ({s.Placeholder})", depth); break;
            case Entry en: Add("Entry", en, $"[{(en.IsPassword && !string.IsNullOrEmpty(en.Text) ? "***" : en.Text)}] ({en.Placeholder})", depth); break;
            case Editor ed: Add("Entry", ed, $"[{ed.Text}] ({ed.Placeholder})", depth); break;
            case Button b: Add("Button", b, b.Text ?? (b.ImageSource as FileImageSource)?.File, depth); break;
            case ImageButton ib: Add("ImageButton", ib, (ib.Source as FileImageSource)?.File ?? ib.AutomationId, depth); break;
            case Switch sw: Add("Switch", sw, sw.IsToggled ? "on" : "off", depth); break;
            case CheckBox cb: Add("CheckBox", cb, cb.IsChecked ? "[x]" : "[ ]", depth); break;
            case Picker p:
                Add("Picker", p, $"{p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "-")} of [{string.Join(" | ", p.Items)}]", depth);
                break;
            case DatePicker dp: Add("Date", dp, dp.Date?.ToString("yyyy-MM-dd"), depth); break;
            case TimePicker tp: Add("Time", tp, tp.Time?.ToString(@"hh\:mm"), depth); break;
            case DrawingView dv: Add("Drawing", dv, $"{dv.Lines.Count} line(s)", depth); break;
            case RefreshView rv: Add("Refresh", rv, rv.IsRefreshing ? "refreshing" : "pull down", depth); break;
            case ListView lv: Rows(lv, depth); walkChildren = false; break;
            case ItemsView iv: Rows(iv, depth); walkChildren = false; break;
            case TableView tv: Cells(tv, depth); walkChildren = false; break;
            case SwipeView sv:
                // What a finger's swipe reveals: the swipe items, then the content.
                foreach (var si in new[] { sv.LeftItems, sv.RightItems, sv.TopItems, sv.BottomItems }.Where(x => x != null).SelectMany(x => x))
                    if (si is not (SwipeItem { IsVisible: false } or VisualElement { IsVisible: false }))
                        Add("Swipe", si, si is SwipeItem it ? it.Text : FirstText((Element)si), depth + 1);
                if (sv.Content != null) Walk(sv.Content, depth + 1);
                walkChildren = false;
                break;
        }
        if (e is View v && !(e is Button or ImageButton) && Tappable(v)) Add(LongPressable(v) ? "Tap/Press" : "Tap", v, FirstText(v), depth);
        if (!walkChildren) return;
        foreach (var child in ((IVisualTreeElement)e).GetVisualChildren().OfType<Element>())
            Walk(child, depth + 1);
    }

    void Rows(ItemsView iv, int depth)
    {
        var items = iv.ItemsSource?.Cast<object>().ToList() ?? new();
        Line($"list ({items.Count} row(s))", depth);
        foreach (var item in items)
        {
            // Every row's template is built anew on each render and walked whole, unlike a
            // platform CollectionView, which creates views only for rows in sight and reuses them.
            var view = Create(iv.ItemTemplate, item, iv) as View;
            Add("Row", iv, view == null ? item?.ToString() : FirstText(view), depth + 1, (item, view));
            if (view != null) Walk(view, depth + 2);
        }
    }

    void Rows(ListView lv, int depth)
    {
        var rows = new List<object>();
        foreach (var entry in lv.ItemsSource?.Cast<object>() ?? [])
            if (lv.IsGroupingEnabled && entry is IEnumerable group and not string) rows.AddRange(group.Cast<object>());
            else rows.Add(entry);
        Line($"list ({rows.Count} row(s))", depth);
        foreach (var item in rows)
        {
            var cell = Create(lv.ItemTemplate, item, lv) as Cell;
            Add("Row", lv, cell == null ? item?.ToString() : CellText(cell), depth + 1, (item, cell));
            if (cell is ViewCell { View: not null } vc) Walk(vc.View, depth + 2);
        }
    }

    void Cells(TableView tv, int depth)
    {
        foreach (var section in tv.Root)
        {
            Line($"[{section.Title}]", depth);
            foreach (var cell in section)
                switch (cell)
                {
                    case SwitchCell sc: Add("Switch", sc, $"{sc.Text}: {(sc.On ? "on" : "off")}", depth + 1); break;
                    case ViewCell { View: not null } vc: Walk(vc.View, depth + 1); break;
                    default: Add("Cell", cell, CellText(cell), depth + 1); break;
                }
        }
    }

    static object Create(DataTemplate template, object item, Element parent)
    {
        if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, parent);
        if (template == null) return null;
        var content = template.CreateContent();
        if (content is BindableObject b) b.BindingContext = item;
        if (content is Element el) el.Parent = parent;
        return content;
    }

    static string LabelText(Label l) =>
        l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;

    static string CellText(Cell cell) => cell switch
    {
        TextCell t => string.IsNullOrEmpty(t.Detail) ? t.Text : $"{t.Text} - {t.Detail}",
        ViewCell { View: not null } v => FirstText(v.View),
        _ => cell.GetType().Name
    };

    static string FirstText(Element e)
    {
        var texts = new List<string>();
        void Collect(Element x)
        {
            if (x is VisualElement { IsVisible: false } || texts.Count >= 3) return;
            var t = x switch { Label l => LabelText(l), Button b => b.Text, _ => null };
            if (!string.IsNullOrWhiteSpace(t)) texts.Add(t.Trim());
            if (x is SwipeView { Content: { } content }) { Collect(content); return; }
            foreach (var c in ((IVisualTreeElement)x).GetVisualChildren().OfType<Element>()) Collect(c);
        }
        Collect(e);
        return string.Join(" | ", texts);
    }

    static bool Tappable(View v) =>
        v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() || Gesture(v, "TappedCommand") != null || LongPressable(v);

    static bool LongPressable(View v) => Gesture(v, "LongPressingCommand") != null;

    static object Gesture(View v, string property) => v.GetType().GetProperty(property)?.GetValue(v);

    static IEnumerable<(string, object)> Flyout(Shell shell)
    {
        foreach (var item in shell.Items)
        {
            var menu = item.GetType().GetProperty("MenuItem", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(item) as MenuItem;
            if (menu != null) yield return (menu.Text, menu);
            else if (item.IsVisible && item.FlyoutItemIsVisible) yield return ((item == shell.CurrentItem ? "* " : "") + item.Title, item);
        }
    }

    // ---- acting on a line -------------------------------------------------------------------

    public string Act(string verb, int number, string argument, Shell shell)
    {
        if (number < 1 || number > _items.Count) return $"no line {number}";
        var item = _items[number - 1];
        switch (verb, item.Target)
        {
            // A swipe item is invoked straight away, without the swipe that reveals it on a phone.
            case ("tap", Microsoft.Maui.ISwipeItem si): si.OnInvoked(); break;
            case ("tap", Button b): ((IButtonController)b).SendClicked(); break;
            case ("tap", ImageButton ib): ((IButtonController)ib).SendClicked(); break;
            case ("tap", Switch sw): sw.IsToggled = !sw.IsToggled; break;
            case ("tap", SwitchCell sc): sc.On = !sc.On; break;
            case ("tap", CheckBox cb): cb.IsChecked = !cb.IsChecked; break;
            case ("tap", Page tab) when item.Kind == "Tab": ((TabbedPage)tab.Parent).CurrentPage = tab; break;
            case ("tap", MenuItem m): if (shell != null) shell.FlyoutIsPresented = false; ((IMenuItemController)m).Activate(); break;
            case ("tap", ShellItem si): shell.CurrentItem = si; break;
            case ("tap", Cell c): Invoke(c, "OnTapped"); break;
            case ("tap", Span span): SendTapped(span.GestureRecognizers, (View)item.Data); break;
            // Tapping the view stands for the pull-down gesture: it sets IsRefreshing, as the
            // platform does when the user pulls.
            case ("tap", RefreshView rv): rv.IsRefreshing = true; break;
            case ("tap", ListView lv):
                // As Android's list does, the tap selects the row itself (unless selection is off).
                var (lvItem, cell) = ((object, Cell))item.Data;
                var index = lv.ItemsSource.Cast<object>().ToList().IndexOf(lvItem);
                typeof(ListView).GetMethod("NotifyRowTapped", [typeof(int), typeof(Cell)])?.Invoke(lv, [Math.Max(index, 0), cell]);
                break;
            case ("tap" or "press", ItemsView iv):
                var (ivItem, row) = ((object, View))item.Data;
                if (row != null && Touch(verb, row)) break;
                if (verb == "press") return "nothing to long press";
                if (iv is SelectableItemsView s)
                {
                    if (s.SelectionMode == SelectionMode.Multiple)
                    {
                        if (!s.SelectedItems.Remove(ivItem)) s.SelectedItems.Add(ivItem);
                    }
                    else s.SelectedItem = ivItem;
                }
                break;
            case ("tap", InputView input):
                // A touch focuses the field. Headless, the app's Unfocus() reaches no platform view,
                // so the field is first cleared as the platform would have done.
                ((Microsoft.Maui.IView)input).IsFocused = false;
                ((Microsoft.Maui.IView)input).IsFocused = true;
                break;
            case ("tap" or "press", View v):
                if (!Touch(verb, v)) return $"line {number} can't be {(verb == "tap" ? "tapped" : "long pressed")}";
                break;
            case ("enter", Entry en): en.SendCompleted(); break; // the keyboard's action key
            case ("type", SearchBar sb): sb.Text = argument; sb.OnSearchButtonPressed(); break;
            case ("type", InputView input): input.Text = argument; break;
            // Typed dates and times are parsed with the invariant culture (yyyy-MM-dd, hh:mm) and
            // set directly, without the platform's picker dialog.
            case ("type", DatePicker dp): dp.Date = DateTime.Parse(argument, CultureInfo.InvariantCulture); break;
            case ("type", TimePicker tp): tp.Time = TimeSpan.Parse(argument, CultureInfo.InvariantCulture); break;
            case ("pick", Picker p):
                if (!int.TryParse(argument, out var i) || i < 0 || i >= p.Items.Count) return $"no index {argument}";
                p.SelectedIndex = i;
                break;
            case ("draw", DrawingView dv):
                var points = new List<PointF>();
                foreach (var point in argument.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    var xy = point.Split(',');
                    if (xy.Length != 2 || !float.TryParse(xy[0], CultureInfo.InvariantCulture, out var x) || !float.TryParse(xy[1], CultureInfo.InvariantCulture, out var y))
                        return $"bad point {point}";
                    points.Add(new PointF(x, y));
                }
                dv.DrawStroke(points);
                break;
            default: return $"can't {verb} line {number} ({item.Kind})";
        }
        return null;
    }

    /// <summary>A finger on a view: its gesture recognizers or MR.Gestures commands, innermost last.</summary>
    static bool Touch(string verb, View v)
    {
        if (verb == "press")
        {
            var target = Find(v, x => LongPressable(x));
            if (target == null) return false;
            if (target is MR.Gestures.Grid g) g.RaiseLongPressing();
            else
            {
                // The finger is lifted after the long press.
                ((MR.Gestures.BoxView)target).RaiseLongPressing();
                ((MR.Gestures.BoxView)target).RaiseLongPressed();
            }
            return true;
        }
        var tapped = Find(v, Tappable);
        if (tapped == null) return false;
        SendTapped(tapped.GestureRecognizers, tapped);
        if (tapped is MR.Gestures.Grid g2) g2.RaiseTapped(); else if (tapped is MR.Gestures.BoxView bv) bv.RaiseTapped();
        return true;
    }

    static void SendTapped(IEnumerable<IGestureRecognizer> recognizers, View sender)
    {
        foreach (var tap in recognizers.OfType<TapGestureRecognizer>())
            typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(tap, [sender, null]);
    }

    static View Find(View v, Func<View, bool> test)
    {
        if (test(v)) return v;
        foreach (var c in ((IVisualTreeElement)v).GetVisualChildren().OfType<View>())
            if (c.IsVisible && Find(c, test) is { } found) return found;
        return null;
    }

    static void Invoke(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(target, null);
}
