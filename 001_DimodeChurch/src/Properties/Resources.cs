// Made by make_resx.py from resource-names.txt: the program's resources (placeholders).
namespace DimodeChurch.Properties
{
    /// <summary>
    /// Typed access to the embedded resources: every property asks the one shared ResourceManager
    /// for a key with the Culture below, and the key string it passes is exactly its own name, so
    /// renaming a property without renaming the resource entry leaves the getter returning null or
    /// throwing.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and then reused by every property for the
        /// life of the process, so all lookups share its caches.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Stays null unless a caller sets Culture; ResourceManager.GetObject treats a null culture
        /// as the calling thread's current UI culture, so lookups then follow that thread's
        /// setting.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every property goes through this getter, so whichever resource is read first creates the
        /// manager.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            // The base name must equal the name of the embedded .resources file without its
            // extension; a mismatch is not noticed here but at the first GetObject call, which
            // throws MissingManifestResourceException.
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("DimodeChurch.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Static, so setting it changes the culture for every later lookup in the program; objects
        /// that properties already returned keep their old content.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Byte-array resources come back as a new MemoryStream over the array on every read,
        /// starting at position 0, so each caller owns its stream and should dispose it. A missing
        /// key casts to null, and the MemoryStream constructor then throws ArgumentNullException.
        /// </summary>
        public static System.IO.Stream Alarm02
        {
            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("Alarm02", resourceCulture)); }
        }

        /// <summary>
        /// Bitmap getters only cast what GetObject returns: a missing key yields null without an
        /// exception, while an entry of another type throws InvalidCastException.
        /// </summary>
        public static System.Drawing.Bitmap Banner3Detail
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Banner3Detail", resourceCulture); }
        }

        public static System.Drawing.Bitmap BarcodeVaccine
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BarcodeVaccine", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeIcon_graph
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeIcon_graph", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeIcon_table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeIcon_table", resourceCulture); }
        }

        /// <summary>
        /// Each GyosaeTop_ image has a separate _1680 entry under its own key; the getters share
        /// nothing, so replacing one image in the resource file leaves its twin unchanged.
        /// </summary>
        public static System.Drawing.Bitmap GyosaeTop_1전체
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_1전체", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_1전체_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_1전체_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_2교인구분별
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_2교인구분별", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_2교인구분별_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_2교인구분별_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_3교구별
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_3교구별", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_3교구별_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_3교구별_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_4개연별
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_4개연별", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_4개연별_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_4개연별_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_5교역자
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_5교역자", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_5교역자_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_5교역자_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_6정착률
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_6정착률", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_6정착률_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_6정착률_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_Nomal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_Nomal", resourceCulture); }
        }

        public static System.Drawing.Bitmap GyosaeTop_Nomal_1680
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GyosaeTop_Nomal_1680", resourceCulture); }
        }

        public static System.Drawing.Bitmap KakaoTalk_20181024_092308820
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("KakaoTalk_20181024_092308820", resourceCulture); }
        }

        /// <summary>
        /// Login, Login_ID and Login_password are three separate keys, and lookups are
        /// case-sensitive by default, so Login and login would not reach the same entry.
        /// </summary>
        public static System.Drawing.Bitmap Login
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Login", resourceCulture); }
        }

        public static System.Drawing.Bitmap LoginBackground_170823
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LoginBackground_170823", resourceCulture); }
        }

        public static System.Drawing.Bitmap Login_ID
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Login_ID", resourceCulture); }
        }

        public static System.Drawing.Bitmap Login_password
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Login_password", resourceCulture); }
        }

        /// <summary>
        /// Read like Alarm02: a fresh MemoryStream on each access, so code that reads this
        /// repeatedly should keep one instance or dispose every one it takes.
        /// </summary>
        public static System.IO.Stream WindowsDeviceFail
        {
            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("WindowsDeviceFail", resourceCulture)); }
        }

        public static System.Drawing.Bitmap banner1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("banner1", resourceCulture); }
        }

        public static System.Drawing.Bitmap banner2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("banner2", resourceCulture); }
        }

        public static System.Drawing.Bitmap banner3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("banner3", resourceCulture); }
        }

        public static System.Drawing.Bitmap banner4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("banner4", resourceCulture); }
        }

        public static System.Drawing.Bitmap bannervaccine
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bannervaccine", resourceCulture); }
        }

        /// <summary>
        /// barcodeatt, barcodeattsave and qrcodeattsave are distinct bitmap keys read the same way;
        /// none falls back to another when its own entry is absent.
        /// </summary>
        public static System.Drawing.Bitmap barcodeatt
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("barcodeatt", resourceCulture); }
        }

        public static System.Drawing.Bitmap barcodeattsave
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("barcodeattsave", resourceCulture); }
        }

        public static System.Drawing.Bitmap btnYou1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnYou1", resourceCulture); }
        }

        public static System.Drawing.Bitmap btn_youtube
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_youtube", resourceCulture); }
        }

        public static System.Drawing.Bitmap btn_youtube1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_youtube1", resourceCulture); }
        }

        public static System.Drawing.Bitmap delete_page_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete_page_red", resourceCulture); }
        }

        public static System.Drawing.Bitmap magnifier
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("magnifier", resourceCulture); }
        }

        public static System.Drawing.Bitmap page_excel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_excel", resourceCulture); }
        }

        public static System.Drawing.Bitmap qrcodeattsave
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qrcodeattsave", resourceCulture); }
        }

        /// <summary>
        /// Stream resource read as in Alarm02, under the key sma_ok_msg exactly as spelled here.
        /// </summary>
        public static System.IO.Stream sma_ok_msg
        {
            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("sma_ok_msg", resourceCulture)); }
        }

        public static System.IO.Stream sms_confirm_msg
        {
            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("sms_confirm_msg", resourceCulture)); }
        }

        /// <summary>
        /// vaccine is a stream while bannervaccine and BarcodeVaccine are bitmaps; the property
        /// type alone decides whether bytes are wrapped or an image is cast, so moving an entry
        /// between kinds means changing its getter too.
        /// </summary>
        public static System.IO.Stream vaccine
        {
            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("vaccine", resourceCulture)); }
        }

        public static System.Drawing.Bitmap zoom
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom", resourceCulture); }
        }

        /// <summary>
        /// Hangul keys are compared as exact Unicode strings, so the resource file must hold the
        /// same characters in the same normalization form, or GetObject returns null.
        /// </summary>
        public static System.Drawing.Bitmap 개인신상새창열기
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("개인신상새창열기", resourceCulture); }
        }

        /// <summary>
        /// Names ending in _on or _over are separate bitmaps from their base names; code that
        /// switches between a pair reads two keys, and either can be null on its own.
        /// </summary>
        public static System.Drawing.Bitmap 개인신상새창열기_on
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("개인신상새창열기_on", resourceCulture); }
        }

        public static System.Drawing.Bitmap 검색결과배경컬러
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("검색결과배경컬러", resourceCulture); }
        }

        public static System.Drawing.Bitmap 교적_검색_아이콘1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("교적_검색_아이콘1", resourceCulture); }
        }

        public static System.Drawing.Bitmap 교적관리
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("교적관리", resourceCulture); }
        }

        public static System.Drawing.Bitmap 닫기
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("닫기", resourceCulture); }
        }

        public static System.Drawing.Bitmap 닫기_over
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("닫기_over", resourceCulture); }
        }

        public static System.Drawing.Bitmap 신앙세대주1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("신앙세대주1", resourceCulture); }
        }

        public static System.Drawing.Bitmap 엑셀
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("엑셀", resourceCulture); }
        }

        public static System.Drawing.Bitmap 엑셀1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("엑셀1", resourceCulture); }
        }

        public static System.Drawing.Bitmap 원격
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("원격", resourceCulture); }
        }

        public static System.Drawing.Bitmap 일반사진
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("일반사진", resourceCulture); }
        }

        public static System.Drawing.Bitmap 전화걸기
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("전화걸기", resourceCulture); }
        }

        public static System.Drawing.Bitmap 전화걸기_over
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("전화걸기_over", resourceCulture); }
        }

        public static System.Drawing.Bitmap 채팅
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("채팅", resourceCulture); }
        }

        public static System.Drawing.Bitmap 프린트
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("프린트", resourceCulture); }
        }

        public static System.Drawing.Bitmap 홈페이지_바로가기
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("홈페이지_바로가기", resourceCulture); }
        }

        public static System.Drawing.Bitmap 활동
        {
            // A new resource needs a property of this same form: a key string equal to the
            // property name, a Bitmap cast for images, or a MemoryStream wrap for byte arrays.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("활동", resourceCulture); }
        }
    }
}
