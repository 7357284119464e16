/*
 * Extends the CommonModule smart part names with keys for this module's views: component list,
 * tree, list, breadcrumbs, the three feedback views, three workspace views and two password-change
 * views.
 */
using Pridenia.PBS.CommonModule.Constants;

namespace Pridenia.PBS.HomeModule.Constants
{
    public class SmartPartNames : Pridenia.PBS.CommonModule.Constants.SmartPartNames
    {
        public const string ComponentListView = "SmartPartName://ComponentListView";
        public const string TreeView = "SmartPartName://TreeView";
        public const string ListView = "SmartPartName://ListView";
        public const string BreadcrumbsNavigationView = "SmartPartName://BreadcrumbsNavigationView";
        public const string FeedbackInformationView = "SmartPartName://FeedbackInformationView";
        public const string FeedbackErrorView = "SmartPartName://FeedbackErrorView";
        public const string FeedbackProgressView = "SmartPartName://FeedbackProgressView";
        
        
        public const string MainContentWorkspaceView = "SmartPart://MainContentWorkspaceView";
        public const string FeedbackContentWorkspaceView = "SmartPart://FeedbackContentWorkspaceView";
        public const string TreeSelectionWorkspaceView = "SmartPart://TreeSelectionWorkspaceView";

        public const string ChangeUserRolePasswordView = "SmartPartName://ChangeUserRolePasswordView";
        public const string ChangeRemoteUserRolePasswordView = "SmartPartName://ChangeRemoteUserRolePasswordView";
    }
}
