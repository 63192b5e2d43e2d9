/*
 * Requests help for the topic identified by an integer help link.
 */
namespace UILib.ViewModels;

public interface ICallHelp
{
    void CallHelp(int iHelpLink);
}
