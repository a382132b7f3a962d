namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 조회 결과 상태: 행 수가 NOSELECT(0)이면 없음, 정상(1)이면 한 건; 처음(0)은 첫 행/첫 테이블의 색인.
    /// </summary>
    public enum STATUS
    {
        NOSELECT = 0,
        처음 = 0,
        정상 = 1
    }

    /// <summary>사진 구분(ExtUtil.FillPicture의 targetGubun).</summary>
    public enum VALERTNAME
    {
        개인
    }
}
