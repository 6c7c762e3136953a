// Stand-in for the outside language library (Liang.LanguageLibrary), which no registry serves.
// SetLang switches the thread's UI culture and applies the form type's resources in that
// culture to the form and to each of its controls, nested ones too, by their Name.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Liang.LanguageLibrary
{
    public static class SetLanguage
    {
        public static void SetLang(string culture, Form form, Type formType)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            Apply(resources, form.Controls);
        }

        private static void Apply(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                resources.ApplyResources(c, c.Name);
                Apply(resources, c.Controls);
            }
        }
    }
}
