/*
 * Work item whose OnBuiltUp creates a TController through its own Items; Controller exposes it
 * read-only and returns default before build-up.
 */
namespace Pridenia.PBS.Infrastructure.Interface
{
    public sealed class ControlledWorkItem<TController> : Microsoft.Practices.CompositeUI.WorkItem
    {
        private TController _controller;

        public TController Controller
        {
            get { return _controller; }
        }

        public override void OnBuiltUp(string id)
        {
            base.OnBuiltUp(id);

            _controller = this.Items.AddNew<TController>();
        }
    }
}
