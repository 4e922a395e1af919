/*
 * Starts one FormShow, named by the first argument when one is given. Standard input stands in
 * for the card game that would call the form: each line is one call, applied on the UI thread.
 *   show K…    PShow      add K…    PAdd      remove K…    PRemove
 *   hint N     PLblHint   clear     PClear
 * The keys are card keys split on spaces. A line it does not know is skipped, and the end of
 * input closes the form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace QQGameRecord
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            FormShow form = args.Length > 0 ? new FormShow(args[0]) : new FormShow();
            // Reading starts once the form is shown, so that Invoke has a window to run on.
            form.Shown += delegate { new Thread(() => ReadInput(form)) { IsBackground = true }.Start(); };
            Application.Run(form);
        }

        //读取标准输入
        private static void ReadInput(FormShow form)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0)
                    form.Invoke((MethodInvoker)delegate { Apply(form, words); });
            }
            form.Invoke((MethodInvoker)form.Close);
        }

        private static void Apply(FormShow form, string[] words)
        {
            List<string> keys = new List<string>(words);
            keys.RemoveAt(0);
            int n;
            if (words[0] == "show")
                form.PShow(keys);
            else if (words[0] == "add")
                form.PAdd(keys);
            else if (words[0] == "remove")
                form.PRemove(keys);
            else if (words[0] == "clear")
                form.PClear();
            else if (words[0] == "hint" && words.Length > 1 && int.TryParse(words[1], out n))
                form.PLblHint(n);
        }
    }
}
