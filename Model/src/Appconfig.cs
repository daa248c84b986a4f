/*
 * Carries four settings strings, thumbDir, modelDir, interFaceurl and goTop, as plain get/set
 * properties; none is validated or defaulted, so each stays null until assigned.
 */
namespace Model
{
    public class Appconfig
    {
        private string _thumbDir;
        private string _modelDir;
        private string _interFaceurl;
        private string _goTop;

        public string thumbDir { get => _thumbDir; set => _thumbDir = value; }
        public string modelDir { get => _modelDir; set => _modelDir = value; }
        public string interFaceurl { get => _interFaceurl; set => _interFaceurl = value; }
        public string goTop { get => _goTop; set => _goTop = value; }
    }
}
