// Stand-in for the pivot package of this namespace, which no registry here serves. It holds only
// the members that Counter uses, and does the pivot's work for real on the rows it is given.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.PivotView
{
    public enum Primary { Chart, Table }

    public enum View { Chart, Table }

    /// <summary>
    /// The non-generic part of SfPivotView, cascaded to its child components so that they find it
    /// whatever their own TValue is.
    /// </summary>
    public abstract class PivotViewBase : ComponentBase
    {
        internal IEnumerable<IDictionary<string, object>> Rows = Enumerable.Empty<IDictionary<string, object>>();
        internal Primary PrimaryView;
        internal View OtherView;

        internal void Bind(IEnumerable<IDictionary<string, object>> rows)
        {
            Rows = rows;
            StateHasChanged();
        }

        internal void Show(Primary primary, View view)
        {
            PrimaryView = primary;
            OtherView = view;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Groups the rows by their text fields and sums their number fields per group, with a Grand
    /// Total row over every row. Shows the primary view first; one button switches to the other.
    /// </summary>
    public class SfPivotView<TValue> : PivotViewBase
    {
        [Parameter] public string Height { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public bool ShowGroupingBar { get; set; }
        [Parameter] public bool ShowFieldList { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        bool showOther;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            var rows = Rows.ToList();
            var fields = rows.Count == 0 ? new List<string>() : rows[0].Keys.ToList();
            var textFields = fields.Where(f => rows[0][f] is string).ToList();
            var valueFields = fields.Except(textFields).ToList();
            var groups = rows.GroupBy(r => string.Join(", ", textFields.Select(f => r[f])))
                .OrderBy(g => g.Key, StringComparer.Ordinal)
                .Select(g => (Label: g.Key, Sums: valueFields.Select(f => g.Sum(r => Convert.ToDouble(r[f]))).ToList()))
                .ToList();
            var largest = valueFields.Select((f, i) => groups.Max(g => g.Sums[i])).ToList();
            var chart = (showOther ? OtherView.ToString() : PrimaryView.ToString()) == nameof(View.Chart);

            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", $"height:{Size(Height)};width:{Size(Width)};overflow:auto");
            if (ShowGroupingBar)
            {
                __builder.OpenElement(2, "div");
                __builder.AddContent(3, $"Rows: {string.Join(", ", textFields)} | Values: {string.Join(", ", valueFields)}");
                __builder.CloseElement();
            }
            if (ShowFieldList)
            {
                __builder.OpenElement(4, "div");
                __builder.AddContent(5, $"Fields: {string.Join(", ", fields)}");
                __builder.CloseElement();
            }
            __builder.OpenElement(6, "button");
            __builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => showOther = !showOther));
            __builder.AddContent(8, showOther ? PrimaryView.ToString() : OtherView.ToString());
            __builder.CloseElement();
            __builder.OpenElement(9, "table");
            __builder.AddAttribute(10, "style", "width:100%");
            __builder.OpenElement(11, "tr");
            __builder.OpenElement(12, "th");
            __builder.AddContent(13, string.Join(", ", textFields));
            __builder.CloseElement();
            foreach (var field in valueFields)
            {
                __builder.OpenElement(14, "th");
                __builder.AddContent(15, field);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            foreach (var group in groups)
            {
                __builder.OpenElement(16, "tr");
                __builder.OpenElement(17, "td");
                __builder.AddContent(18, group.Label);
                __builder.CloseElement();
                for (int i = 0; i < valueFields.Count; i++)
                {
                    __builder.OpenElement(19, "td");
                    if (chart)
                    {
                        // A bar as wide as its sum against the largest group sum of this field.
                        __builder.OpenElement(20, "div");
                        __builder.AddAttribute(21, "title", Number(group.Sums[i]));
                        __builder.AddAttribute(22, "style", $"width:{Number(100 * group.Sums[i] / largest[i])}%;height:1em;background:steelblue");
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.AddContent(23, Number(group.Sums[i]));
                    }
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            __builder.OpenElement(24, "tr");
            __builder.OpenElement(25, "td");
            __builder.AddContent(26, "Grand Total");
            __builder.CloseElement();
            foreach (var field in valueFields)
            {
                __builder.OpenElement(27, "td");
                __builder.AddContent(28, Number(rows.Sum(r => Convert.ToDouble(r[field]))));
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenComponent<CascadingValue<PivotViewBase>>(29);
            __builder.AddAttribute(30, "Value", this);
            __builder.AddAttribute(31, "IsFixed", true);
            __builder.AddAttribute(32, "ChildContent", ChildContent);
            __builder.CloseComponent();
            __builder.CloseElement();
        }

        // A bare number means pixels.
        static string Size(string value) => int.TryParse(value, out _) ? value + "px" : value;

        static string Number(double value) => value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Hands the primary view and the other view to the enclosing pivot.
    /// </summary>
    public class PivotViewDisplayOption : ComponentBase
    {
        [CascadingParameter] PivotViewBase Pivot { get; set; }
        [Parameter] public Primary Primary { get; set; }
        [Parameter] public View View { get; set; }

        protected override void OnInitialized() => Pivot.Show(Primary, View);
    }

    /// <summary>
    /// Hands the rows to the enclosing pivot, once: a parent's new render sets Data again, so
    /// handing it on in OnParametersSet would render forever.
    /// </summary>
    public class PivotViewDataSourceSettings<TValue> : ComponentBase
    {
        [CascadingParameter] PivotViewBase Pivot { get; set; }
        [Parameter] public IEnumerable<TValue> Data { get; set; }
        // Accepted only: there is no drill-through.
        [Parameter] public bool DrillThroughDataFieldVisibility { get; set; }

        protected override void OnInitialized() => Pivot.Bind(Data.Cast<IDictionary<string, object>>());
    }
}
