/*
 * Holds a compile-time constant flag that turns multi-tenancy on.
 */
namespace Weltenex.Saas.MultiTenancy;

public static class MultiTenancyConsts
{
    public const bool IsEnabled = true;
}
