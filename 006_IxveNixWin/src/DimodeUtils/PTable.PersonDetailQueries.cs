/*
 * Builds SQL Server query text for a person detail view; each public static method returns a
 * string for the caller to run and does not touch the database itself. Table names come from
 * Constants.TblNm, and every id argument is passed through Convert.ToDecimal before being
 * concatenated, so a non-numeric id makes the builder throw FormatException instead of producing
 * SQL. Household membership is resolved through the HID column. Most builders take a blDead flag
 * that appends one of three conditions chosen by Constants.StDf settings. Visit queries decrypt
 * CONTENC through dbo.ftnGetDecryptNData with a caller-supplied key. Several builders replace an
 * empty id with a fixed numeric value so that the conversion still succeeds.
 */
namespace IxveNix.Win.DimodeUtils {
    /// <summary>
    /// PTable관련 class.
    /// 관련 쿼리 함수 등...
    /// </summary>
    public partial class PTable {
        /// <summary>
        /// 가족 구성원 쿼리를 입력받아 가족 리스트 형식으로 return
        /// </summary>
        /// <returns>가족 리스트</returns>
        public static string GetPersonQueryType3(string targetPID, bool blDead) {
            // Builds one row per member of the target person's household. Subquery A is the single
            // target row, C adds its photo by left join, and B, inner-joined on HID, supplies each
            // member's d_-prefixed columns, so the target's own columns repeat on every row.
            // Example: if three PTABLE rows share the target's HID, the result has three rows, and
            // one of them pairs the target with itself as B.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                // The table names are read from Constants on every call, so the query text follows
                // whatever those constants currently hold.
                string _Ptable = Constants.TblNm.PTABLE;
                string _Pimage = Constants.TblNm.PIMAGE;

                // A.CVNAME1 appears both here as JIKBUN and below as cvname1, and A.leader appears
                // as both indoja and leader, so callers can read either name.
                stb.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
                stb.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
                stb.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
                stb.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
                stb.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade 'SINGEUP' ");
                stb.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive ");
                stb.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");
                stb.AppendLine(" , A.HID, A.PARTNER 'SPOUSE' ");
                stb.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
                stb.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");
                // seqno is the constant 1 and RANGETOTAL is a single space on every row; they give
                // the result fixed column names without reading table data.
                stb.AppendLine(" , 1 AS seqno ");
                stb.AppendLine(" , ' ' AS RANGETOTAL");
                // isnull turns a NULL NAMEDISTINCT into an empty string, so NAMETOTAL is NAME
                // alone instead of NULL. Example: NAME 'X' with NAMEDISTINCT NULL gives 'X', and
                // with NAMEDISTINCT '2' gives 'X2'.
                stb.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL");
                stb.AppendLine(" , C.pimage ");
                stb.AppendLine(" , B.relative d_relative, B.name as d_names , B.sex d_gender , B.birth d_birth , B.cvname d_cvname ");
                stb.AppendLine(" , B.cvname1 d_cvname1,  B.grade d_grade   , B.occu d_occu , B.state d_state, B.state1 d_state1 ");
                stb.AppendLine(" , B.OFFNAME d_offname, B.OFFTEL d_offtel ");
                stb.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS D_EDUHISTORY");
                stb.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS D_GHISTORY ");
                stb.AppendLine(" FROM ");
                stb.AppendLine("      (");
                // Convert.ToDecimal throws FormatException on an empty or non-numeric targetPID,
                // and the empty finally lets that exception reach the caller; a null string
                // converts to 0.
                stb.AppendLine("         SELECT * FROM " + _Ptable + " WHERE ID = " + System.Convert.ToDecimal(targetPID));
                stb.AppendLine("      ) A ");
                stb.AppendLine("      LEFT JOIN  ");
                stb.AppendLine("      (");
                stb.AppendLine("         SELECT * FROM " + _Pimage);
                stb.AppendLine("      ) C ");
                // LEFT JOIN keeps the target row when PIMAGE has no matching ID, leaving pimage
                // NULL.
                stb.AppendLine("      ON A.ID = C.ID ");
                // Because this is an INNER JOIN, the whole result is empty when B finds no
                // household rows, and the target's own data is lost with it.
                stb.AppendLine("      INNER JOIN  ");
                stb.AppendLine("      (");
                stb.AppendLine("          SELECT * FROM " + _Ptable + " ");
                stb.AppendLine("          WHERE HID = ( SELECT HID ");
                stb.AppendLine("                        FROM " + _Ptable);
                // The HID test excludes NULL and 0. For a target without a household, this
                // subquery therefore yields no value, HID = NULL matches nothing, and the query
                // returns zero rows.
                stb.AppendLine("                        WHERE ID = " + System.Convert.ToDecimal(targetPID) + " AND HID IS NOT NULL AND HID <> 0 ");
                stb.AppendLine("                      )");
                // The blDead condition is added inside B, so it narrows only the household members
                // and never filters the target row A. With FULLGOSPELYN "Y" and C_ENV "calrovan"
                // it tests STATE3. Other "Y" settings require SLEEP to be NULL or empty. Otherwise
                // TDEAD is appended as written when it is non-empty, and nothing is added when it
                // is empty.
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }
                // B closes after the optional filter so that the condition stays inside the
                // household subquery; ON A.HID = B.HID then pairs the target with each remaining
                // member.
                stb.AppendLine("      ) B ");
                stb.AppendLine("      ON A.HID = B.HID ");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 상세 보기용 가족 리스트
        /// </summary>
        /// <returns>가족 리스트</returns>
        public static string GetPersonQueryType4(string targetPID, bool blDead) {
            // Uses the same household join as GetPersonQueryType3, but A returns every column of
            // the target row and B exposes more member columns, including d_id, so callers can
            // tell members apart by key.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                string _Ptable = Constants.TblNm.PTABLE;
                string _Pimage = Constants.TblNm.PIMAGE;

                stb.AppendLine(" SELECT A.* ");
                stb.AppendLine(" , C.pimage ");
                // pimage is returned twice, as pimage and as FIMAGE, from the same left-joined
                // column, so both are NULL when the person has no image.
                stb.AppendLine(" , C.pimage as FIMAGE ");
                stb.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
                // Unlike GetPersonQueryType3, GHISTORY here comes from dbo.ftngetghisbyid and the
                // memo history moves to MHISTORY, while member rows still use the memo function
                // for D_GHISTORY.
                stb.AppendLine(" , dbo.ftngetghisbyid(A.id) as GHISTORY ");
                stb.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as MHISTORY ");
                stb.AppendLine(" , 1 AS seqno ");
                stb.AppendLine(" , B.ID d_id, B.relative d_relative, B.name as d_name, B.namedistinct as d_namedistinct,B.sex d_gender ");
                stb.AppendLine(" , B.SOLAR d_solar, B.birth d_birth , B.cvname d_cvname, B.cvname1 d_cvname1,  B.grade d_grade ");
                stb.AppendLine(" , B.occu d_occu , B.occu1 d_occu1, B.state d_state, B.state1 d_state1, B.state2 d_state2 ");
                stb.AppendLine(" , B.state3 d_state3, B.OFFNAME d_offname, B.OFFICE d_office, B.OFFTEL d_offtel ");
                stb.AppendLine(" , B.RVNAME d_rvname, B.RELAORD d_relaord, B.RVORD d_rvord, B.REGDAY d_regday, B.RID d_rid");
                stb.AppendLine(" , B.RCORE d_rcore, B.RREL d_rrel, B.HANDPHONE d_handphone, B.ETC d_etc ");
                stb.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS D_EDUHISTORY");
                stb.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS D_GHISTORY ");
                // DAY_01 through CONT_05 are five groups of six empty-string columns. Each group
                // uses the DAY, P1–P4 and CONT names that GetPersonQueryType7 and
                // GetVisitTop5Query return, and those queries return at most five rows. This query
                // fills no values into them.
                stb.AppendLine(" , '' AS DAY_01");
                stb.AppendLine(" , '' AS P1_01");
                stb.AppendLine(" , '' AS P2_01");
                stb.AppendLine(" , '' AS P3_01");
                stb.AppendLine(" , '' AS P4_01");
                stb.AppendLine(" , '' AS CONT_01");
                stb.AppendLine(" , '' AS DAY_02");
                stb.AppendLine(" , '' AS P1_02");
                stb.AppendLine(" , '' AS P2_02");
                stb.AppendLine(" , '' AS P3_02");
                stb.AppendLine(" , '' AS P4_02");
                stb.AppendLine(" , '' AS CONT_02");
                stb.AppendLine(" , '' AS DAY_03");
                stb.AppendLine(" , '' AS P1_03");
                stb.AppendLine(" , '' AS P2_03");
                stb.AppendLine(" , '' AS P3_03");
                stb.AppendLine(" , '' AS P4_03");
                stb.AppendLine(" , '' AS CONT_03");
                stb.AppendLine(" , '' AS DAY_04");
                stb.AppendLine(" , '' AS P1_04");
                stb.AppendLine(" , '' AS P2_04");
                stb.AppendLine(" , '' AS P3_04");
                stb.AppendLine(" , '' AS P4_04");
                stb.AppendLine(" , '' AS CONT_04");
                stb.AppendLine(" , '' AS DAY_05");
                stb.AppendLine(" , '' AS P1_05");
                stb.AppendLine(" , '' AS P2_05");
                stb.AppendLine(" , '' AS P3_05");
                stb.AppendLine(" , '' AS P4_05");
                stb.AppendLine(" , '' AS CONT_05");
                stb.AppendLine(" FROM ");
                stb.AppendLine("      (");
                // As in GetPersonQueryType3, an empty or non-numeric targetPID throws here, before
                // any SQL is returned.
                stb.AppendLine("         SELECT * FROM " + _Ptable + " WHERE ID = " + System.Convert.ToDecimal(targetPID));
                stb.AppendLine("      ) A ");
                stb.AppendLine("      LEFT JOIN  ");
                stb.AppendLine("      (");
                stb.AppendLine("         SELECT * FROM " + _Pimage);
                stb.AppendLine("      ) C ");
                stb.AppendLine("      ON A.ID = C.ID ");
                stb.AppendLine("      INNER JOIN  ");
                stb.AppendLine("      (");
                stb.AppendLine("          SELECT * FROM " + _Ptable + " ");
                stb.AppendLine("          WHERE HID = ( SELECT HID ");
                stb.AppendLine("                        FROM " + _Ptable);
                stb.AppendLine("                        WHERE ID = " + System.Convert.ToDecimal(targetPID) + " AND HID IS NOT NULL AND HID <> 0 ");
                stb.AppendLine("                      )");

                // As in GetPersonQueryType3, this filter sits inside B and only removes household
                // members, never the target row.
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }

                stb.AppendLine("      ) B ");
                stb.AppendLine("      ON A.HID = B.HID ");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 가족 구성원 쿼리를 입력받아 구역에서 보여지는 가족 리스트 형식으로 return
        /// </summary>
        /// <returns>가족 리스트</returns>
        public static string GetPersonQueryType5(string targetHid, bool blDead) {
            // Lists every person whose HID equals targetHid, joined to their photo and ordered by
            // RELAORD. No aliases are used, so columns are qualified with the configured table
            // names themselves.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                string _Ptable = Constants.TblNm.PTABLE;
                string _Pimage = Constants.TblNm.PIMAGE;

                // PTABLE.* makes the output columns follow the table's current schema, with the
                // image column added.
                stb.AppendLine(" SELECT " + _Ptable + ".*, " + _Pimage + ".PIMAGE ");
                stb.AppendLine(" , dbo.ftngeteduhisbyid(" + _Ptable + ".id) as EDUHISTORY ");
                stb.AppendLine(" , dbo.ftngetghisbyid(" + _Ptable + ".id) as GHISTORY ");
                stb.AppendLine(" , dbo.ftngetmemohisbyid(" + _Ptable + ".id) as MHISTORY ");
                // CERTIFICATENUMBER is the literal 'a' on every row and NAMETOTAL is a single
                // space, unlike GetPersonQueryType3, where NAMETOTAL is built from the name.
                stb.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                stb.AppendLine(" , 1 AS SEQNO");
                stb.AppendLine(" , ' ' AS RANGETOTAL");
                stb.AppendLine(" , ' ' AS NAMETOTAL");
                // These are the same five empty slot groups as in GetPersonQueryType4, so both
                // result shapes carry the same slot columns.
                stb.AppendLine(" , '' AS DAY_01");
                stb.AppendLine(" , '' AS P1_01");
                stb.AppendLine(" , '' AS P2_01");
                stb.AppendLine(" , '' AS P3_01");
                stb.AppendLine(" , '' AS P4_01");
                stb.AppendLine(" , '' AS CONT_01");
                stb.AppendLine(" , '' AS DAY_02");
                stb.AppendLine(" , '' AS P1_02");
                stb.AppendLine(" , '' AS P2_02");
                stb.AppendLine(" , '' AS P3_02");
                stb.AppendLine(" , '' AS P4_02");
                stb.AppendLine(" , '' AS CONT_02");
                stb.AppendLine(" , '' AS DAY_03");
                stb.AppendLine(" , '' AS P1_03");
                stb.AppendLine(" , '' AS P2_03");
                stb.AppendLine(" , '' AS P3_03");
                stb.AppendLine(" , '' AS P4_03");
                stb.AppendLine(" , '' AS CONT_03");
                stb.AppendLine(" , '' AS DAY_04");
                stb.AppendLine(" , '' AS P1_04");
                stb.AppendLine(" , '' AS P2_04");
                stb.AppendLine(" , '' AS P3_04");
                stb.AppendLine(" , '' AS P4_04");
                stb.AppendLine(" , '' AS CONT_04");
                stb.AppendLine(" , '' AS DAY_05");
                stb.AppendLine(" , '' AS P1_05");
                stb.AppendLine(" , '' AS P2_05");
                stb.AppendLine(" , '' AS P3_05");
                stb.AppendLine(" , '' AS P4_05");
                stb.AppendLine(" , '' AS CONT_05");
                // FROM with LEFT JOIN keeps people who have no PIMAGE row, returning NULL in the
                // PIMAGE column.
                stb.AppendLine(" FROM " + _Ptable);
                stb.AppendLine(" LEFT JOIN " + _Pimage);
                stb.AppendLine(" ON " + _Ptable + ".ID = " + _Pimage + ".ID ");
                stb.AppendLine(" WHERE " + _Ptable + ".ID IN ");
                stb.AppendLine("                              (");
                stb.AppendLine("                                  SELECT ID FROM " + _Ptable);
                // There is no empty-string guard, so "" throws FormatException. A HID of 0 is not
                // excluded either, so passing "0" lists every row whose HID is 0.
                stb.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
                stb.AppendLine("                              )");

                // The filter is appended to the outer WHERE after the IN subquery has closed, so
                // it applies to the joined PTABLE/PIMAGE rows.
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }

                // ORDER BY RELAORD is appended last because it must follow every WHERE condition,
                // including the optional blDead one.
                stb.AppendLine(" ORDER BY RELAORD");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 가족의 최근 방문 5건 쿼리
        /// </summary>
        /// <returns>방문 리스트</returns>
        public static string GetPersonQueryType7(string targetHid, bool blDead, string key) {
            // Returns the five most recent non-deleted visit rows for anyone in the household,
            // reading membership from VW_P instead of PTABLE and decrypting CONTENC as CONT.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                string _VIEW_Ptable = Constants.TblNm.VW_P;
                string _Vtable = Constants.TblNm.V;
                string _Pimage = Constants.TblNm.PIMAGE;

                // The key sits inside a SQL string literal, so single quotes are doubled first: a
                // key of ab'c becomes 'ab''c', and a null key becomes ''. TOP 5 together with
                // ORDER BY DAY DESC picks the five latest days.
                stb.AppendLine(" SELECT TOP 5 ID , HID ,DAY ,P1 ,P2 ,P3 ,P4, [dbo].[ftnGetDecryptNData]('" + (key ?? "").Replace("'", "''") + "', CONTENC) CONT ");
                stb.AppendLine(" FROM " + _Vtable);
                stb.AppendLine(" WHERE " + _Vtable + ".ID IN ");
                stb.AppendLine("                              (");
                stb.AppendLine("                                  SELECT ID FROM " + _VIEW_Ptable);
                // Unlike GetVisitTop5Query, there is no empty guard here, so an empty targetHid
                // throws FormatException.
                stb.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));

                // The blDead condition goes inside the IN subquery, before its closing
                // parenthesis, so it restricts which people's visits are counted rather than the
                // visit rows directly.
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }

                // This parenthesis closes the IN subquery and must follow the blDead condition for
                // that condition to stay inside it.
                stb.AppendLine("                              )");
                // Only visit rows whose DELETE_FLAG is 'S' are returned.
                stb.AppendLine(" AND DELETE_FLAG = 'S'");
                stb.AppendLine(" ORDER BY DAY DESC ");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 은사쿼리
        /// </summary>
        /// <param name="type">ID 인지 HID인지 -> ID, HID</param>
        /// <returns>은사쿼리</returns>
        public static string GetEunsaQuery(string type, string targetid, bool blDead, string key) {
            // Returns the EUNSA rows for one person ID, highest U first; the generated text varies
            // only with targetid.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                // An empty targetid becomes -99299991 so that Convert.ToDecimal can parse it; a
                // null targetid throws NullReferenceException on Equals before that.
                if (targetid.Equals("")) {
                    targetid = "-99299991";
                }
                stb.AppendLine(" SELECT ");
                stb.AppendLine("[U]      ,[ID]      ,[EUNSACODE]      ,[EUNAME]      ,[EUNAME1] ");
                stb.AppendLine(",[EUNAME2]      ,[STYLE]      ,[SPIRITUALSTYLE]      ,[SERVICETIME]      ,[NAME] ");
                stb.AppendLine(",[OKNOK]      ,[ETC] ");
                stb.AppendLine(" FROM " + Constants.TblNm.EUNSA);
                // ID is matched directly, with no household lookup, and a non-numeric targetid
                // throws FormatException.
                stb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetid));
                stb.AppendLine(" ORDER BY U DESC ");

            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// Returns CELLPRAY rows for every person in a household, matched through VW_P, highest U
        /// first. The result's HID column is the converted targetHid echoed as a constant, not a
        /// value read from a table.
        /// </summary>
        public static string GetPrayQueryComm(string targetHid) {
            string _VIEW_Ptable = Constants.TblNm.VW_P;
            string _Ectable = Constants.TblNm.CELLPRAY;

            System.Text.StringBuilder stb = new System.Text.StringBuilder();

            // "", "-1" and "0" are all replaced by -99299991. Because the subquery also requires
            // HID > 0, that value can never match, so these inputs produce an empty result.
            if (targetHid.Equals("") || targetHid.Equals("-1") || targetHid.Equals("0")) {
                targetHid = "-99299991";
            }

            // The converted input is written straight into the select list, so every returned row
            // carries the same HID value.
            stb.AppendLine("select U,ID, " + System.Convert.ToDecimal(targetHid) + " HID, NAME,MEETINGDAY ,");
            stb.AppendLine("ENDDAY ,PRAYINGTITLE  ,");
            stb.AppendLine("PASTOR AS [P1]");
            stb.AppendLine("FROM " + Constants.TblNm.CELLPRAY);
            stb.AppendLine("WHERE " + _Ectable + ".ID IN ");
            stb.AppendLine("                              (");
            stb.AppendLine("                                  SELECT ID FROM " + _VIEW_Ptable);
            // HID > 0 also stops an explicitly negative targetHid from matching any row.
            stb.AppendLine("                                  WHERE HID > 0 AND HID = " + System.Convert.ToDecimal(targetHid));
            stb.AppendLine("                              )");
            stb.AppendLine(" ORDER BY U DESC ");

            return stb.ToString();
        }

        /// <summary>
        /// 중보쿼리
        /// </summary>
        /// <returns>중보쿼리</returns>
        public static string GetPrayQuery(string targetId) {
            // Returns one person's CELLPRAY rows, renaming MEETINGDAY, ENDDAY and PRAYINGTITLE to
            // DAY, BOGODAY and CONT, so DAY, CONT and P1 carry the same names the visit queries
            // use.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();

            // "", "-1" and "0" map to -99299991 before conversion; any other text reaches
            // Convert.ToDecimal unchanged.
            if (targetId.Equals("") || targetId.Equals("-1") || targetId.Equals("0")) {
                targetId = "-99299991";
            }

            stb.AppendLine("select U,ID,NAME,MEETINGDAY AS [DAY],");
            stb.AppendLine("ENDDAY AS [BOGODAY],PRAYINGTITLE AS CONT ,");
            stb.AppendLine("PASTOR AS [P1]");
            stb.AppendLine("FROM " + Constants.TblNm.CELLPRAY);
            stb.AppendLine("WHERE ID = " + System.Convert.ToDecimal(targetId));
            stb.AppendLine(" ORDER BY U DESC ");
            return stb.ToString();
        }

        /// <summary>
        /// 중보쿼리
        /// </summary>
        /// <param name="type">ID 인지 HID인지 -> ID, HID</param>
        /// <returns>중보쿼리</returns>
        public static string GetPrayQuery1(string type, string targetid, bool blDead, string key) {
            // Despite the parameter name targetid, the value is compared against CELLPRAY's HID
            // column, so callers must pass a household id; type, blDead and key leave the text
            // unchanged.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {

                // Only the empty string is replaced here, so "-1" and "0" are converted and
                // searched as HID values, unlike GetPrayQuery2, which replaces them too.
                if (targetid.Equals("")) {
                    targetid = "-99299991";
                }
                
                stb.AppendLine("select U,ID,NAME,MEETINGDAY AS [DAY],");
                stb.AppendLine("ENDDAY AS [BOGODAY],PRAYINGTITLE AS CONT ,");
                stb.AppendLine("PASTOR AS [P1], ");
                stb.AppendLine("hid ");
                stb.AppendLine("FROM " + Constants.TblNm.CELLPRAY);
                stb.AppendLine("WHERE HID = " + System.Convert.ToDecimal(targetid));
                stb.AppendLine(" ORDER BY U DESC ");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 중보쿼리
        /// </summary>
        /// <returns>중보쿼리</returns>
        public static string GetPrayQuery2(string targetId) {
            // Generates the same SQL as GetPrayQuery1, matching CELLPRAY on HID and including the
            // hid column, but with the wider "", "-1", "0" replacement.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();

            if (targetId.Equals("") || targetId.Equals("-1") || targetId.Equals("0")) {
                targetId = "-99299991";
            }

            stb.AppendLine("select U,ID,NAME,MEETINGDAY AS [DAY],");
            stb.AppendLine("ENDDAY AS [BOGODAY],PRAYINGTITLE AS CONT ,");
            stb.AppendLine("PASTOR AS [P1], ");
            stb.AppendLine("hid ");
            stb.AppendLine("FROM " + Constants.TblNm.CELLPRAY);
            stb.AppendLine("WHERE HID = " + System.Convert.ToDecimal(targetId));
            stb.AppendLine(" ORDER BY U DESC ");

            return stb.ToString();
        }

        /// <summary>
        /// 방문쿼리
        /// </summary>
        /// <param name="type">HID 인지 RID인지 -> HID, RID</param>
        /// <returns>방문쿼리</returns>
        public static string GetVisitQuery(string type, string targetHid, bool blDead, string key, string visitGubun, string a) {
            // type selects the search. "HID" finds visits for people in a household, and "RID"
            // finds visits for people whose VW_P.RID matches targetHid. Any other value returns an
            // empty string, because nothing is appended to the builder.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {

                string _VIEW_Ptable = Constants.TblNm.VW_P;
                string _Vtable = Constants.TblNm.V;

                // An empty targetHid becomes -99299991. Combined with the HID > 0 or RID > 0 test
                // below, that value matches no person, so the result is empty.
                if (targetHid.Equals("")) {
                    targetHid = "-99299991";
                }

                if (type.Equals("HID")) {

                    stb.AppendLine(" SELECT ");
                    stb.AppendLine("[U] ,[ID] ,[NAME] ,[HID] ,[WEEK] ");
                    stb.AppendLine(",[DAY] ,[P1] ,[P1id] ,[P2],[P2id] ");
                    // The key is quote-doubled before being embedded in the decryption call, as in
                    // GetPersonQueryType7.
                    stb.AppendLine(",[P3]  ,[P4] , [dbo].[ftnGetDecryptNData]('" + (key ?? "").Replace("'", "''") + "', CONTENC) CONT ,[CONT1] ,[SEC] ");
                    stb.AppendLine(",[SEC1],[ORD],[ORD1] ,[sdate] ,[iLEVEL] ");
                    stb.AppendLine(",[follow] ,[ilevel_ord] ,[UPDATEDATE] ,[DELETE_FLAG] ,[USERNAME] ");
                    stb.AppendLine(",[P5] ,[P5ID], RID, VPLACE ");
                    stb.AppendLine(" FROM " + _Vtable);
                    stb.AppendLine(" WHERE " + _Vtable + ".ID IN ");
                    stb.AppendLine("                              (");
                    stb.AppendLine("                                  SELECT ID FROM " + _VIEW_Ptable);
                    stb.AppendLine("                                  WHERE HID > 0 AND HID = " + System.Convert.ToDecimal(targetHid));
                    // In the HID branch, both the blDead condition and visitGubun are added inside
                    // the VW_P subquery, so they filter people, and unqualified columns in them
                    // are looked up in VW_P first.
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    // visitGubun is trimmed and appended after AND exactly as given, so it must be
                    // a complete SQL condition. A blank value adds nothing, and a null value
                    // throws NullReferenceException on Trim.
                    if (!visitGubun.Trim().Equals("")) {
                        stb.AppendLine(" AND " + visitGubun.Trim());
                    }

                    stb.AppendLine("                              )");
                    stb.AppendLine(" AND DELETE_FLAG = 'S'");
                    stb.AppendLine(" ORDER BY DAY DESC ");
                } else if (type.Equals("RID")) {

                    // The RID branch joins V to VW_P itself and names both tables literally
                    // instead of through Constants.TblNm, so changing those constants does not
                    // affect this branch. Here ID, NAME, HID and RID come from VW_P, while the HID
                    // branch reads them from the visit table.
                    stb.AppendLine(" SELECT ");
                    stb.AppendLine(" V.[U] ,VW_P.[ID] ,vw_p.[NAME] ,vw_p.[HID] ,V.[WEEK] ");
                    stb.AppendLine(" ,V.[DAY] ,V.[P1] ,V.[P1id] ,V.[P2],V.[P2id] ");
                    stb.AppendLine(",V.[P3]  ,V.[P4] , [dbo].[ftnGetDecryptNData]('DECRYPT_KEY_PLACEHOLDER', CONTENC) CONT ,V.[CONT1] ,V.[SEC]  ");
                    stb.AppendLine(",V.[SEC1],V.[ORD],V.[ORD1] ,V.[sdate] ,V.[iLEVEL]  ");
                    stb.AppendLine(",V.[follow] ,V.[ilevel_ord] ,V.[UPDATEDATE] ,V.[DELETE_FLAG] ,V.[USERNAME]  ");
                    stb.AppendLine(",V.[P5] ,V.[P5ID], vw_p.RID, V.VPLACE  ");
                    stb.AppendLine(" FROM V ");
                    stb.AppendLine("left join VW_P  ");
                    stb.AppendLine("on V.id = vw_p.id ");
                    stb.AppendLine("WHERE V.ID IN  ");
                    stb.AppendLine("( ");
                    stb.AppendLine("SELECT ID FROM VW_P ");
                    stb.AppendLine("WHERE vw_p.RID > 0 AND vw_p.RID = " + System.Convert.ToDecimal(targetHid));
                    stb.AppendLine(") ");
                    // DELETE_FLAG is tested before the optional conditions. blDead and visitGubun
                    // are then appended to the outer WHERE after the subquery has closed, so they
                    // apply to the joined V and VW_P rows.
                    stb.AppendLine("AND V.DELETE_FLAG = 'S' ");
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    if (!visitGubun.Trim().Equals("")) {
                        stb.AppendLine(" AND " + visitGubun.Trim());
                    }

                    // Newest visits come first.
                    stb.AppendLine("ORDER BY V.DAY DESC  ");
                }
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 방문쿼리
        /// </summary>
        /// <param name="type">HID 인지 RID인지 -> HID, RID</param>
        /// <returns>방문쿼리</returns>
        public static string GetVisitQuery2(string type, string targetHid, bool blDead, string key, string visitGubun, string a) {
            // Builds the same two branches as GetVisitQuery, plus a visibility rule based on a:
            // rows whose ilevel is one of the two listed values are kept only when a equals P1ID,
            // P2ID or P5ID, and all other rows are kept.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {

                string _VIEW_Ptable = Constants.TblNm.VW_P;
                string _Vtable = Constants.TblNm.V;

                if (targetHid.Equals("")) {
                    targetHid = "-99299991";
                }

                if (type.Equals("HID")) {

                    stb.AppendLine(" SELECT ");
                    stb.AppendLine("[U] ,[ID] ,[NAME] ,[HID] ,[WEEK] ");
                    stb.AppendLine(",[DAY] ,[P1] ,[P1id] ,[P2],[P2id] ");
                    stb.AppendLine(",[P3]  ,[P4] , [dbo].[ftnGetDecryptNData]('" + (key ?? "").Replace("'", "''") + "', CONTENC) CONT ,[CONT1] ,[SEC] ");
                    stb.AppendLine(",[SEC1],[ORD],[ORD1] ,[sdate] ,[iLEVEL] ");
                    stb.AppendLine(",[follow] ,[ilevel_ord] ,[UPDATEDATE] ,[DELETE_FLAG] ,[USERNAME] ");
                    stb.AppendLine(",[P5] ,[P5ID], RID, VPLACE ");
                    stb.AppendLine(" FROM " + _Vtable);
                    stb.AppendLine(" WHERE ");
                    // a is converted three times; an empty a throws FormatException and a null a
                    // becomes 0. Example with a = 17: ilevel '비밀' with p1id 5 and p2id 17 yields
                    // '1' and the row stays. The same ilevel with p1id 5, p2id 9 and p5id NULL
                    // yields '0' and the row is dropped, since comparisons with NULL are not true.
                    // isnull makes a NULL ilevel compare as '', so such rows stay visible.
                    stb.AppendLine("(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + System.Convert.ToDecimal(a) + " or p2id = " + System.Convert.ToDecimal(a) + " or p5id =  " + System.Convert.ToDecimal(a) + ") then '1' else '0' end else '1' end) = '1'");
                    stb.AppendLine(" and ");
                    stb.AppendLine(" " + _Vtable + ".ID IN ");
                    stb.AppendLine("                              (");
                    stb.AppendLine("                                  SELECT ID FROM " + _VIEW_Ptable);
                    // As in GetVisitQuery, the blDead and visitGubun filters inside this subquery
                    // apply to people, not to visits.
                    stb.AppendLine("                                  WHERE HID > 0 AND HID = " + System.Convert.ToDecimal(targetHid));
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    if (!visitGubun.Trim().Equals("")) {
                        stb.AppendLine(" AND " + visitGubun.Trim());
                    }

                    stb.AppendLine("                              )");
                    stb.AppendLine(" AND DELETE_FLAG = 'S'");
                    stb.AppendLine(" ORDER BY DAY DESC ");
                } else if (type.Equals("RID")) {

                    stb.AppendLine(" SELECT ");
                    stb.AppendLine(" V.[U] ,VW_P.[ID] ,vw_p.[NAME] ,vw_p.[HID] ,V.[WEEK] ");
                    stb.AppendLine(" ,V.[DAY] ,V.[P1] ,V.[P1id] ,V.[P2],V.[P2id] ");
                    stb.AppendLine(",V.[P3]  ,V.[P4] , [dbo].[ftnGetDecryptNData]('DECRYPT_KEY_PLACEHOLDER', CONTENC) CONT ,V.[CONT1] ,V.[SEC]  ");
                    stb.AppendLine(",V.[SEC1],V.[ORD],V.[ORD1] ,V.[sdate] ,V.[iLEVEL]  ");
                    stb.AppendLine(",V.[follow] ,V.[ilevel_ord] ,V.[UPDATEDATE] ,V.[DELETE_FLAG] ,V.[USERNAME]  ");
                    stb.AppendLine(",V.[P5] ,V.[P5ID], vw_p.RID, V.VPLACE  ");
                    stb.AppendLine(" FROM V ");
                    stb.AppendLine("left join VW_P  ");
                    stb.AppendLine("on V.id = vw_p.id ");
                    stb.AppendLine("WHERE V.ID IN  ");
                    stb.AppendLine("( ");
                    stb.AppendLine("SELECT ID FROM VW_P ");
                    stb.AppendLine("WHERE vw_p.RID > 0 AND vw_p.RID = " + System.Convert.ToDecimal(targetHid));
                    stb.AppendLine(") ");
                    stb.AppendLine("AND V.DELETE_FLAG = 'S' ");
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    if (!visitGubun.Trim().Equals("")) {
                        stb.AppendLine(" AND " + visitGubun.Trim());
                    }

                    // In the RID branch, the visibility rule is appended last, after blDead and
                    // visitGubun. It is qualified with V so that it reads the visit table's ilevel
                    // and id columns rather than VW_P's.
                    stb.AppendLine(" AND (case when (isnull(V.ilevel, '')='비밀' or isnull(V.ilevel, '')='비공개') then case when (V.p1id = " + System.Convert.ToDecimal(a) + " or V.p2id = " + System.Convert.ToDecimal(a) + " or V.p5id =  " + System.Convert.ToDecimal(a) + ") then '1' else '0' end else '1' end) = '1'");
                    stb.AppendLine("ORDER BY V.DAY DESC  ");
                }
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// 가족의 최근 방문 5건 쿼리
        /// </summary>
        /// <returns>방문 리스트</returns>
        public static string GetVisitTop5Query(string targetHid, bool blDead, string key) {
            // Like GetPersonQueryType7, this returns the five latest non-deleted visits of a
            // household, but with the full visit column list and an empty-string guard on
            // targetHid.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            try {
                string _VIEW_Ptable = Constants.TblNm.VW_P;
                string _Vtable = Constants.TblNm.V;

                // There is no HID > 0 test in this query, so the replacement value is compared
                // directly as HID = -99299991.
                if (targetHid.Equals("")) {
                    targetHid = "-99299991";
                }

                stb.AppendLine(" SELECT TOP 5 ");
                stb.AppendLine("[U] ,[ID] ,[NAME] ,[HID] ,[WEEK] ");
                stb.AppendLine(",[DAY] ,[P1] ,[P1id] ,[P2],[P2id] ");
                stb.AppendLine(",[P3]  ,[P4] , [dbo].[ftnGetDecryptNData]('" + (key ?? "").Replace("'", "''") + "', CONTENC) CONT ,[CONT1] ,[SEC] ");
                stb.AppendLine(",[SEC1],[ORD],[ORD1] ,[sdate] ,[iLEVEL] ");
                stb.AppendLine(",[follow] ,[ilevel_ord] ,[UPDATEDATE] ,[DELETE_FLAG] ,[USERNAME] ");
                stb.AppendLine(",[P5] ,[P5ID] ");
                stb.AppendLine(" FROM " + _Vtable);
                stb.AppendLine(" WHERE " + _Vtable + ".ID IN ");
                stb.AppendLine("                              (");
                stb.AppendLine("                                  SELECT ID FROM " + _VIEW_Ptable);
                // blDead conditions are appended before the subquery's closing parenthesis, so
                // they limit which household members' visits are counted.
                stb.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            stb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            stb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            stb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }

                stb.AppendLine("                              )");
                stb.AppendLine(" AND DELETE_FLAG = 'S'");
                stb.AppendLine(" ORDER BY DAY DESC ");
            } finally { }
            return stb.ToString();
        }

        /// <summary>
        /// E테이블(대리인)
        /// </summary>
        /// <param name="targetPid">대리인의 대상이 될 사람의 아이디</param>
        /// <returns></returns>
        public static string GetEQuery(string targetPid) {
            // Returns every column of the non-deleted E rows for one person ID. An empty or
            // non-numeric targetPid throws FormatException, since there is no replacement guard.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            string _Etable = Constants.TblNm.E;

            stb.AppendLine(" SELECT * ");
            stb.AppendLine(" FROM " + _Etable);
            stb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid));
            stb.AppendLine(" AND DELETE_FLAG = 'S'");

            return stb.ToString();
        }

        /// <summary>
        /// G테이블(교회학교)
        /// </summary>
        /// <param name="targetPid">대상이 될 사람의 아이디</param>
        /// <returns></returns>
        public static string GetGQuery(string targetPid) {
            // Has the same shape as GetEQuery but reads the table named by Constants.TblNm.G; the
            // local variable keeps the name _Etable.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            string _Etable = Constants.TblNm.G;

            stb.AppendLine(" SELECT * ");
            stb.AppendLine(" FROM " + _Etable);
            stb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid));
            stb.AppendLine(" AND DELETE_FLAG = 'S'");

            return stb.ToString();
        }

        /// <summary>
        /// STCA테이블(6274 전도자)
        /// </summary>
        /// <param name="targetPid">대상이 될 사람의 아이디</param>
        /// <returns></returns>
        public static string GetSTCAQuery(string targetPid, bool useAuthFlag) {
            // Returns STCA rows for one ID. When useAuthFlag is true, only rows whose AUTH_FLAG is
            // '1' are kept, and no DELETE_FLAG test is applied.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            string _Etable = Constants.TblNm.STCA;

            stb.AppendLine(" SELECT * ");
            stb.AppendLine(" FROM " + _Etable);
            stb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid));
            if (useAuthFlag) stb.AppendLine(" AND AUTH_FLAG = '1'");

            return stb.ToString();
        }

        /// <summary>
        /// YOUTHCA테이블(6274 대학생)
        /// </summary>
        /// <param name="targetPid">대상이 될 사람의 아이디</param>
        /// <returns></returns>
        public static string GetYOUTHCAQuery(string targetPid, bool useAuthFlag) {
            // Same as GetSTCAQuery but against the YOUTHCA table, with the same optional AUTH_FLAG
            // = '1' filter and no DELETE_FLAG test.
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            string _Etable = Constants.TblNm.YOUTHCA;

            stb.AppendLine(" SELECT * ");
            stb.AppendLine(" FROM " + _Etable);
            stb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid));
            if (useAuthFlag) stb.AppendLine(" AND AUTH_FLAG = '1'");

            return stb.ToString();
        }
    }
}
