/*
 * Starts an impersonation, returning its context, and exposes a CompositeUI authentication
 * service.
 */
using Microsoft.Practices.CompositeUI.Services;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IImpersonationService
    {
        IAuthenticationService AuthenticationService { get; }
        IImpersonationContext Impersonate();
    }
}
