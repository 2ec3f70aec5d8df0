using Camera;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// Video of the first camera, opened and closed by the main window's video button.
    /// </summary>
    public class FrmVideo : FormVideoShow
    {
        public FrmVideo() : base(new VideoFrameSource("Camera 1"), "视频")
        {
            this.Name = "FrmVideo";
        }

        public void CloseForm()
        {
            this.Close();
        }
    }

    /// <summary>
    /// Video of the second camera.
    /// </summary>
    public class FrmVideo2 : FormVideoShow
    {
        public FrmVideo2() : base(new VideoFrameSource("Camera 2"), "视频2")
        {
            this.Name = "FrmVideo2";
        }
    }
}
