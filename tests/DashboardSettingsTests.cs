/*
 * Verifies that composing the dashboard onto a substituted Umbraco builder registers
 * DashboardSettings options from its configuration, and that the API controller returns them
 * inside an OK result.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using NSubstitute;
using Umbraco.Cms.Core.DependencyInjection;
using Bellenor.Umbraco.Dashboard.Core.Composers;
using Bellenor.Umbraco.Dashboard.Core.Configuration;
using Bellenor.Umbraco.Dashboard.Core.Controllers;
using Xunit;

namespace Bellenor.Umbraco.Dashboard.Core.Tests;

public class DashboardSettingsTests
{
    [Fact]
    public void GetSettings_ServesTheComposedSectionWithDefaults()
    {
        var builder = Substitute.For<IUmbracoBuilder>();
        // A real collection lets the composer's registrations be resolved later from the same
        // instance.
        builder.Services.Returns(new ServiceCollection());
        // Only Id and Theme are configured here; Source is left unset.
        builder.Config.Returns(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Bellenor:Dashboard:Id"] = "42",
            ["Bellenor:Dashboard:Theme"] = "Dark",
        }).Build());

        new BellenorDashboardComposer().Compose(builder);
        var options = builder.Services.BuildServiceProvider().GetRequiredService<IOptions<DashboardSettings>>();
        var result = new BellenorDashboardApiController(options).GetSettings();

        var settings = Assert.IsType<DashboardSettings>(Assert.IsType<OkObjectResult>(result).Value);
        // Source has no configuration key, so its expected value must come from a default.
        Assert.Equal(("42", "Dark", "https://widgets.example/"), (settings.Id, settings.Theme, settings.Source));
    }
}
