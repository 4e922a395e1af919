/*
 * Shared card pictures. imgList holds every picture in the cards folder beside the program, keyed
 * by its file name without extension, which is the card key that FormShow puts in each ImageKey.
 * The pictures shipped in src/cards are blank placeholders: the real card art is missing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QQGameRecord
{
    public static class SjRgpVar
    {
        /// <summary>
        /// Card pictures at the 18×28 tile size of FormShow's list.
        /// </summary>
        public static ImageList imgList = LoadCards();

        //读取牌图
        private static ImageList LoadCards()
        {
            ImageList list = new ImageList();
            list.ImageSize = new Size(18, 28);
            // BaseDirectory rather than Application.StartupPath, which is the host's folder under
            // a test runner.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cards");
            foreach (string file in Directory.GetFiles(dir))
                list.Images.Add(Path.GetFileNameWithoutExtension(file), Image.FromFile(file));
            return list;
        }
    }
}
