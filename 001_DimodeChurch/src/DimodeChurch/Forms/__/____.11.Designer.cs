namespace DimodeChurch.Forms.출결 {
}
