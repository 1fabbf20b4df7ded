/*
 * Holds the dashboard's source address, id and theme; the initializers supply the values used when
 * configuration leaves a key unset.
 */
using System.ComponentModel;

namespace Bellenor.Umbraco.Dashboard.Core.Configuration;

public class DashboardSettings
{
    [DefaultValue("https://widgets.example/")]
    public string Source { get; set; } = "https://widgets.example/";
    
    [DefaultValue("")]
    public string Id { get; set; } = string.Empty;

    [DefaultValue("Default")]
    public string Theme { get; set; } = "Default";
}
