namespace IxveNix.Common
{
	/// <summary>
	/// UploadFiles에 대한 요약 설명입니다.
	/// </summary>
    public enum UploadFiles
	{
        //파일 정보 구성
        Directory = 0,
        /// <summary>
        /// The numeric values matter when an item is picked by position, so keep them in this
        /// order.
        /// </summary>
        FileSize = 1,
        FileName = 2,
        Extension = 3,
        FullPath = 4
	}
}
