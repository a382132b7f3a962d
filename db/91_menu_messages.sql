-- Menu rows of the message screens: the seed (90_seed.sql) already lists every screen of this area under
-- its category (디모데문자전송, 디모데장문전송, 문자전송, 장문전송, 개인신상 개인문자/개인장문,
-- 공통 회신번호관리/모바일비용/삼성SDS/LG센트릭스/LGDcs). The SK Broadband windows open from a member's
-- card (telephone button), not from the menu. Nothing to add here.
USE dimodemain_image
GO
