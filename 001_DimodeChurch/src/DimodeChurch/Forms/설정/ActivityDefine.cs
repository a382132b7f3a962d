namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 활동정의 (program DefineGroup, opened from 연초설정): the same screen as 구역코드정의, which
    /// edits one year's GROUP1 codes (its Load handler still carries the name 활동정의_Load).
    /// </summary>
    public class 활동정의 : 구역코드정의
    {
    }
}
