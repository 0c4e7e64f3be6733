/*
 * Integration tests that request the seeded host's pages and API over HTTP and check the markup
 * and JSON that come back. They cover the detail page's base tab and a caller's extra tab, the
 * select modal's filter form, each filter of the beam list, and the module files the layout links.
 * The factory seeds the data once for the whole class, and the tests only read it, so the order
 * they run in doesn't matter.
 */
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.BeamManagement.Tests;

public class BeamManagementWebTests : IClassFixture<BeamManagementHostFactory>
{
    private readonly HttpClient _client;

    public BeamManagementWebTests(BeamManagementHostFactory factory)
    {
        // The host starts on the first client created, and all tests in the class share it.
        _client = factory.CreateClient();
    }

    private Task<string> GetDetailPageAsync(System.Guid id) => _client.GetStringAsync("/BeamManagement/Infos/BeamInfo/Detail?id=" + id);

    // A floating-label input of the base widget: its name, type and value, then its label.
    private static void AssertField(string html, string name, string type, string value, string label) =>
        Assert.Matches($"name=\"{Regex.Escape(name)}\"[^>]* readonly=\"readonly\" type=\"{type}\" value=\"{Regex.Escape(value)}\" /><label [^>]*>{Regex.Escape(label)}</label>", html);

    [Fact]
    public async Task Detail_page_shows_the_stored_beam_in_its_base_tab()
    {
        var html = await GetDetailPageAsync(BeamManagementHostFactory.FullBeamId);

        // The title and container-fluid come from the layout, which shows the page was rendered
        // inside it.
        Assert.Contains("<title>Beam details</title>", html);
        Assert.Contains("container-fluid", html);
        // The base tab is the selected one.
        Assert.Matches("aria-selected=\"true\">\\s*Basic information", html);
        // Each pattern expects the attributes sorted by name: name, readonly, type, value.
        AssertField(html, "ViewModel.ProjectName", "text", "Line 5", "Project");
        AssertField(html, "ViewModel.UnitProjectName", "text", "Bridge 2", "Unit project");
        AssertField(html, "ViewModel.PartProjectName", "text", "Span 7", "Part project");
        AssertField(html, "ViewModel.Code", "text", "B-0701", "Beam code");
        AssertField(html, "ViewModel.BeamType", "text", "T-beam", "Beam type");
        // The definition's DataType "number" becomes the input type and its Title the label; the
        // value keeps its stored text, 32.6.
        AssertField(html, "ViewModel.ExtraProperties[Length]", "number", "32.6", "Length (m)");
        AssertField(html, "ViewModel.ExtraProperties[Concrete]", "text", "C50", "Concrete grade");
        // The date is written as yyyy-MM-dd, the form a date input accepts.
        AssertField(html, "ViewModel.PlanTime", "date", "2026-03-01", "Planned time");
        // PlanTime is disabled as well as readonly, and disabled sorts before id.
        Assert.Matches("disabled=\"disabled\" id=\"ViewModel_PlanTime\"", html);

        // The other beam lacks a configured extra value: its field is there, empty.
        html = await GetDetailPageAsync(BeamManagementHostFactory.PartialBeamId);
        AssertField(html, "ViewModel.Code", "text", "B-0802", "Beam code");
        // Length was stored as the integer 30, so it shows with no decimal point.
        AssertField(html, "ViewModel.ExtraProperties[Length]", "number", "30", "Length (m)");
        AssertField(html, "ViewModel.ExtraProperties[Concrete]", "text", "", "Concrete grade");
        // With no PlanTime, the value is empty rather than a default date.
        AssertField(html, "ViewModel.PlanTime", "date", "", "Planned time");
    }

    [Fact]
    public async Task A_callers_widget_config_adds_a_tab()
    {
        var html = await GetDetailPageAsync(BeamManagementHostFactory.FullBeamId);

        // The caller's tab comes after the base tab, is not selected, and is titled with its
        // localization key.
        Assert.Matches("aria-selected=\"false\">\\s*Caller:Tab", html);
        // One panel for each tab.
        Assert.Equal(2, Regex.Matches(html, "role=\"tabpanel\"").Count);
        // The beam code appears once in each panel, so the caller's tab rendered the same beam.
        Assert.Equal(2, Regex.Matches(html, "value=\"B-0701\"").Count);
    }

    [Fact]
    public async Task Select_modal_renders_the_filter_form_without_layout()
    {
        var html = await _client.GetStringAsync("/BeamManagement/Infos/BeamInfo/SelectModal");

        // With no <html, the modal came back as a partial, without the layout.
        Assert.DoesNotContain("<html", html);
        Assert.Contains("<h5 class=\"modal-title\">Select a beam</h5>", html);
        // Filter fields use the small size, with the label before the input, because no floating
        // label is set.
        Assert.Matches("<label for=\"BeamInfoFilter_Code\">Beam code</label><input class=\"form-control form-control-sm\"", html);
        Assert.Matches("<label for=\"BeamInfoFilter_BeamType\">Beam type</label><input class=\"form-control form-control-sm\"", html);
        Assert.Matches("<label for=\"BeamInfoFilter_CurrentState\">Current state</label><select class=\"form-select form-select-sm\"", html);
        // The empty option lets no state be chosen; the other options carry the enum numbers with
        // their names.
        Assert.Contains("<option value=\"\"></option><option value=\"0\">NotStarted</option><option value=\"1\">InProduction</option><option value=\"2\">Finished</option>", html);
    }

    /// <summary>
    /// Each case gives a query and the codes expected, sorted and comma-joined. Empty parameters
    /// count as absent, and combined filters must all match: in the last case, B-0 matches both
    /// codes, but girder and state 0 leave only B-0802.
    /// </summary>
    [Theory]
    [InlineData("", "B-0701,B-0802")]
    [InlineData("?code=&beamType=&currentState=", "B-0701,B-0802")]
    [InlineData("?code=080", "B-0802")]
    [InlineData("?beamType=T-", "B-0701")]
    [InlineData("?currentState=1", "B-0701")]
    [InlineData("?code=B-0&beamType=girder&currentState=0", "B-0802")]
    public async Task Beam_list_endpoint_applies_each_filter(string query, string codes)
    {
        var result = await _client.GetFromJsonAsync<JsonElement>("/api/beam-management/beam-infos" + query);

        // Codes are sorted so the check does not depend on the order the database returns rows.
        var found = result.GetProperty("items").EnumerateArray().Select(beam => beam.GetProperty("code").GetString()).Order();
        Assert.Equal(codes, string.Join(",", found));
    }

    [Fact]
    public async Task Pages_carry_the_module_files_in_order_and_each_is_served()
    {
        var html = await GetDetailPageAsync(BeamManagementHostFactory.FullBeamId);

        // Collects links to module files in page order: the styles, then the scripts, each in the
        // order the host module added its contributors.
        var files = Regex.Matches(html, "(?:src|href)=\"(/(?:Components|Pages)/[^\"]+)\"").Select(match => match.Groups[1].Value).ToList();
        Assert.Equal(new[]
        {
            "/Components/BeamManagement/BeamManagementDetailWidget/Default.cshtml.css",
            "/Pages/BeamManagement/Infos/BeamInfo/SelectModal.css",
            "/Components/BeamManagement/BeamManagementDetailWidget/Default.cshtml.js",
            "/Pages/BeamManagement/Infos/BeamInfo/SelectModal.js",
            "/Pages/BeamManagement/Infos/BeamInfo/SelectModal.helper.js"
        }, files);
        // The modal manager script is checked as well. GetStringAsync throws on a non-success
        // status, so every file must be served.
        foreach (var file in files.Append("/abp/modal-manager.js"))
        {
            Assert.NotEmpty(await _client.GetStringAsync(file));
        }
    }
}
