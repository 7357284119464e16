using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Shell;
using Pridenia.PBS.Infrastructure.Interface.Constants;

namespace Pridenia.PBS.Infrastructure.Interface.Helper
{
    /// <summary>
    /// This class is used to relea IShellForm members to the presenters of plugin projects without bundle up with GUI element and their architecture.
    /// </summary>
    public static class ShellFormInterfaceHelper
    {
        /// <summary>
        /// A single static shell form serves the whole process. setIShellForm must run before any
        /// RequestFormDimensions publication, otherwise requestFormDimensions throws
        /// NullReferenceException.
        /// </summary>
        private static IShellForm _ishellform;

        /// <summary>
        /// This event is used for the Form property FormDimensions with wasn't to be used in plugin projects.
        /// </summary>
        [EventPublication(EventTopicNames.FormDimensions)]
        public static event EventHandler<EventArgs<Int32, Int32>> FormDimensions;

        /// <summary>
        /// Re-raises the shell's event under the FormDimensions topic, so plugins can subscribe by
        /// name without referencing the form. The null check covers having no subscribers.
        /// </summary>
        private static void ShellForm_FormDimensions(object sender, EventArgs<Int32, Int32> e)
        {
            if (FormDimensions != null)
            {
                FormDimensions(sender, e);
            }
        }

        /// <summary>
        /// ThreadOption.UserInterface delivers this on the UI thread, which the form call needs.
        /// </summary>
        [EventSubscription(EventTopicNames.RequestFormDimensions, ThreadOption.UserInterface)]
        public static void requestFormDimensions()
        {
            _ishellform.SendFormDimensions();
        }

        /// <summary>
        /// Every call adds another handler. Passing the same form twice relays each event twice,
        /// and a replaced form stays subscribed.
        /// </summary>
        public static void setIShellForm(IShellForm ishellform)
        {
            _ishellform = ishellform;
            _ishellform.FormDimensions += new EventHandler<EventArgs<Int32, Int32>>(ShellForm_FormDimensions);
        }
    }
}
