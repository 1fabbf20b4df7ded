using Microsoft.Extensions.DependencyInjection;
using Umbraco.Cms.Core.Composing;
using Umbraco.Cms.Core.DependencyInjection;
using Bellenor.Umbraco.Dashboard.Core.Configuration;

namespace Bellenor.Umbraco.Dashboard.Core.Composers;

public class BellenorDashboardComposer : IComposer
{
    public void Compose(IUmbracoBuilder builder)
    {
        // Binds keys under Bellenor:Dashboard, e.g. Bellenor:Dashboard:Theme; unmatched keys are
        // ignored, missing ones keep defaults.
        builder.Services.AddOptions<DashboardSettings>()
            .Bind(builder.Config.GetSection("Bellenor:Dashboard"));
    }
}
