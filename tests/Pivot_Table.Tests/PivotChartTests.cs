/*
 * Boots the whole app in memory, fetches the server-rendered /pivotchart page, and checks its HTML
 * for one grouped row label and the Grand Total sums.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Pivot_Table.Tests
{
    public class PivotChartTests : IClassFixture<WebApplicationFactory<Program>>
    {
        readonly WebApplicationFactory<Program> factory;

        public PivotChartTests(WebApplicationFactory<Program> factory) => this.factory = factory;

        [Fact]
        public async Task PivotChartShowsThePivotOfCountersRows()
        {
            var html = await factory.CreateClient().GetStringAsync("/pivotchart");

            Assert.Contains("<td>France, Mountain Bikes, FY 2015, Q1</td>", html);
            // Matches adjacent cells exactly, so it relies on the pivot writing value columns in
            // field order with no whitespace between cells.
            Assert.Contains("<td>Grand Total</td><td>4977</td><td>15737513</td>", html);
        }
    }
}
