using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace UniExpTools
{
    public class UniExpTools
    {
        /// <summary>
        /// Applies the form's resources again in the user's language: Chinese, the neutral
        /// resources, where the installed UI culture is zh-CN; English anywhere else.
        /// </summary>
        public void SetLanguage(Form form, Type formType)
        {
            CultureInfo tempCulture = CultureInfo.InvariantCulture;
            if (CultureInfo.InstalledUICulture.Name != "zh-CN")
            {
                tempCulture = new CultureInfo("en");
            }
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this", tempCulture);
            foreach (Control tempControl in form.Controls)
            {
                resources.ApplyResources(tempControl, tempControl.Name, tempCulture);
            }
        }
    }
}
