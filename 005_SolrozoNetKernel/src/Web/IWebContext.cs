/*
 * Holds web endpoint settings, API key and token values, and database and server names alongside
 * their initial values, plus the date of the last event.
 */
using System;

namespace Solrozo.NetKernel.Web
{
    public interface IWebContext
    {
        string ListenerUrl {get;set;}
        string ApiUrl {get;set;}
        string ApiKey {get;set;}
        string WebApplicationName {get;}
        string KeyRequestToken {get;set;}
        string DomainUrl {get;set;}



        string DbName {get;set;}
        string ServerName {get;set;}
        string ApiKeyServerUrl {get;set;}
        string HostListenerName {get;set;}
        string DbNameInitial {get;set;}
        string ServerNameInitial {get;set;}


        DateTime LastEventDate {get;set;}
    }
}
