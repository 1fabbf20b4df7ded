/*
 * Exposes the bound dashboard settings through a versioned back-office management API GET endpoint
 * at bellenor/dashboard/settings, reading them through injected options.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Umbraco.Cms.Api.Management.Controllers;
using Umbraco.Cms.Api.Management.Routing;
using Bellenor.Umbraco.Dashboard.Core.Configuration;

namespace Bellenor.Umbraco.Dashboard.Core.Controllers;

[ApiVersion("1.0")]
[VersionedApiBackOfficeRoute("bellenor/dashboard")]
public class BellenorDashboardApiController : ManagementApiControllerBase
{
    private readonly IOptions<DashboardSettings> _dashboardSettings;

    public BellenorDashboardApiController(IOptions<DashboardSettings> dashboardSettings)
    {
        _dashboardSettings = dashboardSettings;
    }

    [HttpGet("settings")]
    [ProducesResponseType<DashboardSettings>(StatusCodes.Status200OK)]
    public IActionResult GetSettings()
    {
        // IOptions builds Value once and caches it, so configuration changes made after the first
        // read do not show up in this response.
        return Ok(_dashboardSettings.Value);
    }
}
