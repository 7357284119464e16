/*
 * Callback receiving a ReconnectingState; IObjectModelController.ReconnectingStateChanged uses it.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public delegate void ReconnectingStateChangedHandler(ReconnectingState state);
}
