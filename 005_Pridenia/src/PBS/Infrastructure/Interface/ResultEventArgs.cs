/*
 * Pairs a success flag with a typed result, without deriving from EventArgs; Success is false
 * unless passed, so constructing from a result alone still reports failure, and Result otherwise
 * holds default(T).
 */
namespace Pridenia.PBS.Infrastructure.Interface
{
    public class ResultEventArgs<T>
    {
        public ResultEventArgs()
        {
            this.Success = false;
            this.Result = default(T);
        }

        public ResultEventArgs(bool success)
        {
            this.Success = success;
            this.Result = default(T);
        }

        public ResultEventArgs(T result)
        {
            this.Success = false;
            this.Result = result;
        }
        
        public ResultEventArgs(bool success, T result)
        {
            this.Success = success;
            this.Result = result;
        }

        public bool Success { get; set; }
        public T Result { get; set; }
    }
}
