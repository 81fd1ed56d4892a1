// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// translates the texts of registered forms from English through the files Language/NAME.txt
// beside the program, one "English text<TAB>translated text" a line. English.txt, where there is
// one, gives the English for texts that the designer holds only as keys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public static class CInternationalization
    {
        private const string English = "English";
        private static readonly List<Form> _listForm = new List<Form>();
        private static readonly ConditionalWeakTable<object, string> _tableEnglish = new ConditionalWeakTable<object, string>();
        private static string _language = English;

        private static string PathLanguage
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language"); }
        }

        public static string Language
        {
            get { return _language; }
            set
            {
                _language = value;
                foreach (var form in _listForm.ToArray())
                    CControlUtil.Invoke(form, () => Translate(form));
            }
        }

        public static string[] GetArrayLanguage()
        {
            var listLanguage = new List<string> { English };
            if (Directory.Exists(PathLanguage))
                foreach (var file in Directory.GetFiles(PathLanguage, "*.txt"))
                {
                    var language = Path.GetFileNameWithoutExtension(file);
                    if (language != English) listLanguage.Add(language);
                }
            return listLanguage.ToArray();
        }

        public static void Register(Form form)
        {
            _listForm.Add(form);
            form.FormClosed += (sender, e) => _listForm.Remove(form);
            Translate(form);
        }

        private static void Translate(Form form)
        {
            var dictionary = new Dictionary<string, string>();
            var file = Path.Combine(PathLanguage, _language + ".txt");
            if (File.Exists(file))
                foreach (var line in File.ReadAllLines(file))
                {
                    var arrayPart = line.Split('\t');
                    if (arrayPart.Length == 2) dictionary[arrayPart[0]] = arrayPart[1];
                }
            Translate(form, dictionary);
        }

        private static void Translate(Control control, Dictionary<string, string> dictionary)
        {
            control.Text = Translate(control, control.Text, dictionary);
            foreach (Control controlChild in control.Controls) Translate(controlChild, dictionary);
            if (control.ContextMenuStrip != null) Translate(control.ContextMenuStrip.Items, dictionary);
            var toolStrip = control as ToolStrip;
            if (toolStrip != null) Translate(toolStrip.Items, dictionary);
        }

        private static void Translate(ToolStripItemCollection toolStripItemCollection, Dictionary<string, string> dictionary)
        {
            foreach (ToolStripItem toolStripItem in toolStripItemCollection)
            {
                toolStripItem.Text = Translate(toolStripItem, toolStripItem.Text, dictionary);
                var toolStripDropDownItem = toolStripItem as ToolStripDropDownItem;
                if (toolStripDropDownItem != null) Translate(toolStripDropDownItem.DropDownItems, dictionary);
            }
        }

        private static string Translate(object component, string text, Dictionary<string, string> dictionary)
        {
            var textEnglish = _tableEnglish.GetValue(component, key => text ?? string.Empty);
            string textTranslated;
            return dictionary.TryGetValue(textEnglish, out textTranslated) ? textTranslated : textEnglish;
        }
    }
}
