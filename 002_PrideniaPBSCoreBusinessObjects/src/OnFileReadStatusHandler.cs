/*
 * Callback signature reporting file reads as a current count out of a total count.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    delegate void OnFileReadStatusHandler(int currentFileCount, int totalFileCount);
}
