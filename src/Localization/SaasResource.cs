/*
 * Marker type for the localization resource registered under the name Saas.
 */
using Volo.Abp.Localization;

namespace Weltenex.Saas.Localization
{
    [LocalizationResourceName("Saas")]
    public class SaasResource
    {
        
    }
}
