namespace PelroLio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Office = Microsoft.Office.Core;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    class Tools
    {
        /// <summary>
        /// Convertir une icone en une image intellegible par une CommandBar
        /// </summary>
        /// <param name="icon">the icon to convert</param>
        /// <returns>the converted image</returns>
        public static stdole.IPictureDisp getImageFromIcon(Icon icon)
        {
            stdole.IPictureDisp result = null;
            try
            {
                // The icon passes through an ImageList so it comes back as an Image, which is what
                // the conversion to IPictureDisp accepts.
                using (var tmpImageList = new ImageList())
                {
                    tmpImageList.Images.Add(icon);
                    result = ConvertImage.ConvertImageToImageDisp(tmpImageList.Images[0]);
                }
            }
            catch (Exception)
            {
                // On failure the user sees a message and null is returned, so callers must handle
                // a button with no picture.
                MessageBox.Show(Resource.ErrorConvertImageToImageDisp, Resource.MessageBoxCaptionError);
            }
            return result;
        }

        /// <summary>
        /// Convertir une image en une image intellegible par une CommandBar
        /// </summary>
        /// <param name="image">une image</param>
        /// <returns>une image</returns>
        public static stdole.IPictureDisp getImageFromIcon(Image image)
        {
            stdole.IPictureDisp result = null;
            try
            {
                using (var imageList = new ImageList())
                {
                    imageList.Images.Add(image);
                    result = ConvertImage.ConvertImageToImageDisp(imageList.Images[0]);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resource.ErrorConvertImageToImageDisp, Resource.MessageBoxCaptionError);
            }
            return result;
        }

        /// <summary>
        /// Convertir une chaîne de caractère en une chaîne de caractère encodée en base64
        /// </summary>
        /// <param name="s">chaîne de caractère</param>
        /// <returns>chaîne de caractère encodée en base64</returns>
        public static string ConvertToBase64(string s){
            try
                {
                    // ASCII turns every non-ASCII character into '?', so accented text is not kept
                    // in the encoded result.
                    byte[] byte_email = System.Text.Encoding.ASCII.GetBytes(s);
                    // InsertLineBreaks breaks the output every 76 characters, so 100 input bytes
                    // give 136 characters split over two lines.
                    return Convert.ToBase64String(byte_email, Base64FormattingOptions.InsertLineBreaks);
                }
                catch (Exception e)
                {
                    throw e;
                }
        }
    }

    /// <summary>
    /// Convert an Icon or an Image into an intelligible file for a CommandBar
    /// </summary>
    public sealed class ConvertImage : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// AxHost is subclassed only to reach its protected static GetIPictureDispFromPicture; the
        /// private constructor means no instance is ever created.
        /// </summary>
        private ConvertImage() : base(null) { }

        public static stdole.IPictureDisp ConvertImageToImageDisp(Image image)
        {
            return (stdole.IPictureDisp)GetIPictureDispFromPicture(image);
        }

    }

}
