/*
 * Serves a routed Blazor page that shows a pivot view built from a fixed in-memory sales table.
 * During initialization, GetExpandoList takes each ProductDetails record from GetProductData,
 * copies six named properties into an ExpandoObject by reflection, and appends that object to the
 * shared list field. BuildRenderTree then passes the same list as the Data of the pivot view's
 * data source settings, through the generic TypeInference helper. The rendered tree holds either a
 * loading paragraph or the pivot view with its grouping bar, field list, display option and data
 * source settings. Once the renderer creates the pivot view, PivotView keeps a reference to it.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Data;
using System.Linq;
using Syncfusion.Blazor.PivotView;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;



namespace Pivot_Table.Pages
{
    /// <summary>
    /// Makes the component reachable as a page at /pivotchart; it has no route parameters, so all
    /// of its state comes from its own fields.
    /// </summary>
    [Route("/pivotchart")]
    public class Counter : ComponentBase
    {
        /// <summary>
        /// Holds the rows the pivot view displays; GetExpandoList fills it and BuildRenderTree
        /// reads it. It is typed dynamic, so list.Add and the helper call that receives it are
        /// bound at run time against its actual type, List&lt;object&gt;. Each component instance
        /// starts with its own empty list.
        /// </summary>
        private dynamic list = new List<object>();
        /// <summary>
        /// Stays null until the renderer creates the pivot view and runs the reference-capture
        /// callback, so it cannot be used before the first render that takes the else branch.
        /// </summary>
        SfPivotView<ExpandoObject> PivotView;
        /// <summary>
        /// Builds the page's render tree by hand. Each literal number is a sequence number that the
        /// renderer uses to match frames between renders. These numbers must stay fixed for each
        /// call site and increase through the method, so new frames need new unique numbers rather
        /// than renumbering of the existing ones.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The choice between the placeholder and the pivot view depends only on whether
            // dataSourceExpando is null; the rows shown come from list, not from this field.
            if(dataSourceExpando == null){
                __builder.AddMarkupContent(0, "<p>Loading....</p>");
            }
            else{
                // Opens the pivot view with ExpandoObject as its row type; every attribute and the
                // reference capture below must be added before the matching CloseComponent.
                __builder.OpenComponent<Syncfusion.Blazor.PivotView.SfPivotView<System.Dynamic.ExpandoObject>>(1);
                // Height and Width go in as plain strings, so any CSS length the component accepts
                // can replace these values.
                __builder.AddAttribute(2, "Height", "400");
                __builder.AddAttribute(3, "Width", "100%");
                // TypeCheck<bool> only forces the argument to be a bool at compile time and passes
                // the value through; the same applies to the other TypeCheck calls.
                __builder.AddAttribute(4, "ShowGroupingBar", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder.AddAttribute(5, "ShowFieldList", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                // The child content is a delegate that runs when the pivot view renders its
                // children, with its own builder, so the sequence numbers inside it continue from
                // the outer ones without clashing.
                __builder.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    // Adds the display option as the first child; it takes only the Primary and
                    // View values set below and has no content of its own.
                    __builder2.OpenComponent<Syncfusion.Blazor.PivotView.PivotViewDisplayOption>(7);
                    __builder2.AddAttribute(8, "Primary", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Syncfusion.Blazor.PivotView.Primary>(Primary.Chart));
                    __builder2.AddAttribute(9, "View", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Syncfusion.Blazor.PivotView.View>(View.Table));
                    __builder2.CloseComponent();
                    // Adds the whitespace that sits between the two child components in markup; it
                    // renders nothing visible.
                    __builder2.AddMarkupContent(10, "\r\n        ");
                    // Sends the child builder and the three sequence numbers to the helper so that
                    // the data source settings component gets fixed frame numbers. Because list is
                    // dynamic, TValue is inferred at run time from List<object> and resolves to
                    // object. The final true turns on drill-through data field visibility.
                    __Blazor.Pivot_Table.Pages.Counter.TypeInference.CreatePivotViewDataSourceSettings_0(__builder2, 11, 12, list, 13, true);
                }));
                // The renderer runs this callback when it creates the pivot view instance, which
                // is how PivotView receives its value.
                __builder.AddComponentReferenceCapture(14, (__value) => {
                    PivotView = (SfPivotView<ExpandoObject>)__value;
                }
                );
                // Closes the pivot view opened with sequence 1; leaving out this call or moving it
                // would leave the frame tree unbalanced.
                __builder.CloseComponent();
            }
        }

        //Initialize pivot view with dynamic type data source and field lists
        List<ExpandoObject> dataSourceExpando = new List<ExpandoObject>();
        /// <summary>
        /// Runs once per component instance, before the first render, so list is already filled
        /// when BuildRenderTree first reads it.
        /// </summary>
        protected override void OnInitialized()
        {
            // Replaces the field with the list GetExpandoList returns; the rows themselves reach
            // list as a side effect of the same call.
            dataSourceExpando = GetExpandoList();
        }

        // Create Expando object
        private List<System.Dynamic.ExpandoObject> GetExpandoList()

        {
            // Each name must match a public property of ProductDetails exactly, because the lookup
            // below is case-sensitive. The keys in every expando follow this order. The names must
            // also be distinct, since adding the same key twice to an ExpandoObject throws.
            List<string> propNames = new List<string>(){"Sold","Amount","Country","Products","Year","Quarter"}; // initialize list
            // Starts empty and is what the method returns.
            List<ExpandoObject> expandoList = new();
            // Builds one ExpandoObject per ProductDetails record, in the same order as
            // GetProductData. Each row gets exactly the six keys in propNames. The rows are
            // appended to list, not to expandoList.
            foreach (var product in ProductDetails.GetProductData().ToList()) // Get product data and add to list
            {
                // ExpandoObject implements IDictionary<string, object>, which lets the loop below
                // add members by string name instead of by fixed member syntax.
                dynamic exp = new ExpandoObject() ; // dynamic mapping
                // For the first record this produces Sold 31, Amount 52824.0, Country France,
                // Products Mountain Bikes, Year FY 2015 and Quarter Q1. Sold stays a boxed int and
                // Amount a boxed double.
                foreach (var propName in propNames) // iterate the fields to bind
                {
                    // GetProperty returns null when no public property has that name, and calling
                    // GetValue on null then throws NullReferenceException. A misspelled entry in
                    // propNames therefore fails here, on the first record.
                    var propValue = product.GetType().GetProperty(propName).GetValue(product);
                    ((IDictionary<String, Object>)exp).Add(propName, propValue); // add data to expando object
                }
                // add data to final list
                list.Add(exp);
            }
            // Returns expandoList, which is a separate collection from list.
            return expandoList;
        }

        /// <summary>
        /// Describes one sales row: units sold, amount, country, product line, fiscal year and
        /// quarter. Only GetExpandoList reads it, by property name.
        /// </summary>
        public class ProductDetails
        {
            /// <summary>
            /// Number of units in the row; stored as int, so reflection boxes it as int in the
            /// expando.
            /// </summary>
            public int Sold { get; set; }
            /// <summary>
            /// Money value for the row; it is a double, so sums across rows follow floating-point
            /// rules.
            /// </summary>
            public double Amount { get; set; }
            /// <summary>
            /// Free-text country label; rows group by exact string, so a value differing in case or
            /// spacing would form its own group.
            /// </summary>
            public string Country { get; set; }
            public string Products { get; set; }
            /// <summary>
            /// Year is a label such as FY 2015, not a number. For these values, string order
            /// matches year order.
            /// </summary>
            public string Year { get; set; }
            /// <summary>
            /// Quarter labels Q1 to Q4 sort in quarter order as strings.
            /// </summary>
            public string Quarter { get; set; }
            /// <summary>
            /// Returns a new list on each call, holding 75 records: 25 each for France, Germany and
            /// United States. Each country has 13 Mountain Bikes rows (every quarter of FY 2015 to
            /// FY 2017 plus FY 2018 Q1) and 12 Road Bikes rows (every quarter of FY 2015 to FY
            /// 2017). No country, product, year and quarter combination appears twice. For example,
            /// France Mountain Bikes FY 2015 adds up to Sold 31 + 51 + 90 + 25 = 197 and Amount
            /// 52824 + 86904 + 153360 + 42600 = 335688.
            /// </summary>
            public static List<ProductDetails> GetProductData()
            {
                // Records are added in the order they appear, and GetExpandoList keeps that order
                // when it copies them into list.
                List<ProductDetails> items = new();
                // France Mountain Bikes rows begin here, running from FY 2015 Q1 to FY 2018 Q1 in
                // date order.
                items.Add(new ProductDetails
                {
                    Sold = 31,
                    Amount = 52824.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                }); items.Add(new ProductDetails
                {
                    Sold = 51,
                    Amount = 86904.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 90,
                    Amount = 153360.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 25,
                    Amount = 42600.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 27,
                    Amount = 46008.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 49,
                    Amount = 83496.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 95,
                    Amount = 161880.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 67,
                    Amount = 114168.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 75,
                    Amount = 127800.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 67,
                    Amount = 114168.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 69,
                    Amount = 117576.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 90,
                    Amount = 153360.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 16,
                    Amount = 27264.00,
                    Country = "France",
                    Products = "Mountain Bikes",
                    Year = "FY 2018",
                    Quarter = "Q1"
                });
                // France Road Bikes rows begin here; FY 2015 Q4 comes at the end of this block,
                // after FY 2017.
                items.Add(new ProductDetails
                {
                    Sold = 83,
                    Amount = 124422.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 57,
                    Amount = 85448.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 20,
                    Amount = 29985.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 67,
                    Amount = 70008.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 89,
                    Amount = 60496.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 75,
                    Amount = 801880.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 57,
                    Amount = 204168.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 75,
                    Amount = 737800.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 87,
                    Amount = 884168.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 39,
                    Amount = 729576.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 90,
                    Amount = 38860.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });
                // Added after the FY 2017 rows, so in list it appears out of date order.
                // Aggregates grouped by year and quarter still count it under FY 2015 Q4.
                items.Add(new ProductDetails
                {
                    Sold = 93,
                    Amount = 139412.00,
                    Country = "France",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });


                // Germany Mountain Bikes rows begin here; this block has the same 13 year and
                // quarter slots as France Mountain Bikes.
                items.Add(new ProductDetails
                {
                    Sold = 51,
                    Amount = 92824.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 61,
                    Amount = 76904.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 70,
                    Amount = 43360.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 85,
                    Amount = 62600.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 97,
                    Amount = 86008.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 69,
                    Amount = 93496.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 45,
                    Amount = 301880.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 77,
                    Amount = 404168.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 15,
                    Amount = 137800.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 37,
                    Amount = 184168.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 49,
                    Amount = 89576.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 40,
                    Amount = 33360.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 96,
                    Amount = 77264.00,
                    Country = "Germany",
                    Products = "Mountain Bikes",
                    Year = "FY 2018",
                    Quarter = "Q1"
                });
                // Germany Road Bikes rows begin here and cover every quarter of FY 2015 to FY 2017
                // in date order.
                items.Add(new ProductDetails
                {
                    Sold = 23,
                    Amount = 24422.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 67,
                    Amount = 75448.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 70,
                    Amount = 52345.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 13,
                    Amount = 135612.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 57,
                    Amount = 90008.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 29,
                    Amount = 90496.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 45,
                    Amount = 301880.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 77,
                    Amount = 404168.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 15,
                    Amount = 137800.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 37,
                    Amount = 184168.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 99,
                    Amount = 829576.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 80,
                    Amount = 38360.00,
                    Country = "Germany",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });



                // United States Mountain Bikes rows begin here, again FY 2015 Q1 to FY 2018 Q1.
                items.Add(new ProductDetails
                {
                    Sold = 91,
                    Amount = 67824.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 81,
                    Amount = 99904.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 70,
                    Amount = 49360.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 65,
                    Amount = 69600.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 57,
                    Amount = 90008.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 29,
                    Amount = 90496.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 85,
                    Amount = 391880.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 97,
                    Amount = 904168.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 85,
                    Amount = 237800.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 77,
                    Amount = 384168.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 99,
                    Amount = 829576.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 80,
                    Amount = 38360.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 76,
                    Amount = 97264.00,
                    Country = "United States",
                    Products = "Mountain Bikes",
                    Year = "FY 2018",
                    Quarter = "Q1"
                });
                // United States Road Bikes rows begin here and cover every quarter of FY 2015 to
                // FY 2017.
                items.Add(new ProductDetails
                {
                    Sold = 53,
                    Amount = 94422.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 90,
                    Amount = 45448.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 29,
                    Amount = 92345.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 67,
                    Amount = 235612.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2015",
                    Quarter = "Q4"
                });
                items.Add(new ProductDetails
                {
                    Sold = 97,
                    Amount = 90008.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 79,
                    Amount = 90496.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q2"
                });
                items.Add(new ProductDetails
                {
                    Sold = 95,
                    Amount = 501880.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 97,
                    Amount = 104168.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2016",
                    Quarter = "Q4"
                });

                items.Add(new ProductDetails
                {
                    Sold = 95,
                    Amount = 837800.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q1"
                });
                items.Add(new ProductDetails
                {
                    Sold = 87,
                    Amount = 684168.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q2"
                });
                // Sold here is 109, the largest Sold value in the table; every other record is at
                // most 99.
                items.Add(new ProductDetails
                {
                    Sold = 109,
                    Amount = 29576.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q3"
                });
                items.Add(new ProductDetails
                {
                    Sold = 99,
                    Amount = 345860.00,
                    Country = "United States",
                    Products = "Road Bikes",
                    Year = "FY 2017",
                    Quarter = "Q4"
                });
                // The caller receives this list directly, so changes it makes do not affect later
                // calls, which build a new list.
                return items;
            }

        }
    }
}

namespace __Blazor.Pivot_Table.Pages.Counter
{
    /// <summary>
    /// Holds a generic helper so that the component's row type can be inferred from the data
    /// argument rather than written at the call site.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Adds one PivotViewDataSourceSettings&lt;TValue&gt; frame using the three sequence
        /// numbers the caller supplies, then closes it. The caller decides the numbers, so they
        /// stay fixed for that call site.
        /// </summary>
        public static void CreatePivotViewDataSourceSettings_0<TValue>(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, System.Collections.Generic.IEnumerable<TValue> data, int __seq1, bool drillThroughDataFieldVisibility)
        {
        // TValue comes from the element type of data, so the settings component's type argument
        // always matches the sequence passed in.
        __builder.OpenComponent<global::Syncfusion.Blazor.PivotView.PivotViewDataSourceSettings<TValue>>(seq);
        // The generic TypeCheck checks at compile time that data fits the Data parameter and
        // passes the same reference through.
        __builder.AddAttribute(__seq0, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(data));
        // Sets drill-through data field visibility from the caller's flag.
        __builder.AddAttribute(__seq1, "DrillThroughDataFieldVisibility", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(drillThroughDataFieldVisibility));
        // Closes the settings frame opened above, keeping the caller's frame tree balanced.
        __builder.CloseComponent();
        }
    }
}
