using Infragistics.Win.Misc;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Infrastructure.Interface.Helper
{
    public class Functions
    {
        /// <summary>
        /// Returns the string representation of the given role
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        public static string GetRoleName(UserRole role)
        {
            switch (role)
            {
                case UserRole.BuildingControl:
                    return Properties.Resources.RoleNameBuildingControl;
                case UserRole.FactoryService:
                    return Properties.Resources.RoleNameFactoryService;
                case UserRole.None:
                    return Properties.Resources.RoleNameNone;
                case UserRole.ObjectManager:
                    return Properties.Resources.RoleNameObjectManager;
                case UserRole.Service:
                    return Properties.Resources.RoleNameService;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Sets up various GUI properties of the given panels
        /// </summary>
        /// <param name="outerPanel"></param>
        /// <param name="innerPanel"></param>
        public static void SetupPanelGuiDesign(UltraPanel outerPanel, UltraPanel innerPanel)
        {
            // Set up the GUI layout
            outerPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            // The border uses AlphaLevel only because BorderAlpha is set to UseAlphaLevel.
            outerPanel.Appearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            outerPanel.Appearance.AlphaLevel = 1;
            // This takes effect only if the loaded application style library defines a style set
            // with this name.
            innerPanel.StyleSetName = "ContentItemArea";
        }     
    }
}
