/*
 * Takes an uploaded image on a button click, saves it under a new GUID name in the site's Images
 * folder, and writes two width-scaled thumbnails beside it. The click handler checks the upload by
 * decoding it, saves the file, then calls SaveThumbnail once per width. SaveThumbnail rereads the
 * saved original from disk, so the save must come first.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Practice : System.Web.UI.Page
{
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.Image NormalImage;
    protected global::System.Web.UI.WebControls.Image ThumbnailImageS;
    protected global::System.Web.UI.WebControls.Image ThumbnailImageM;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            string name;
            // Non-image content makes the Bitmap constructor throw ArgumentException, which ends
            // the click with nothing saved. The extension comes from the decoded format, not the
            // client's filename.
            try { using (Bitmap image = new Bitmap(FileUpload1.FileContent)) name = Guid.NewGuid() + "." + new ImageFormatConverter().ConvertToString(image.RawFormat); }
            catch (ArgumentException) { return; }
            string folder = Server.MapPath("~/Images/");
            System.IO.Directory.CreateDirectory(folder);
            FileUpload1.SaveAs(folder + name);
            NormalImage.ImageUrl = "~/Images/" + name;
            ThumbnailImageS.ImageUrl = SaveThumbnail(folder, name, 100);
            ThumbnailImageM.ImageUrl = SaveThumbnail(folder, name, 200);
        }
    }

    private string SaveThumbnail(string folder, string name, int width)
    {
        // The width prefix keeps each thumbnail's name apart from the other thumbnail and from the
        // original.
        string thumbnail = "thumb" + width + "_" + name;
        // Height keeps the aspect ratio using integer division, so an 800x600 original at width
        // 100 gives 600*100/800 = 75.
        using (System.Drawing.Image image = System.Drawing.Image.FromFile(folder + name))
        using (System.Drawing.Image scaled = image.GetThumbnailImage(width, image.Height * width / image.Width, null, IntPtr.Zero))
            scaled.Save(folder + thumbnail, image.RawFormat);
        return "~/Images/" + thumbnail;
    }
}
