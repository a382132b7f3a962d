-- The databases that the settings name (App.config):
--   DataBaseDefault -> dimodemain_image (the church's register), DimodeWChurch -> dimodewchurch,
--   DataBaseSMS / SMSDB / DvSMSDB -> dimodesms, DataBaseLgSMS / DataBaseLgSMSR -> dimodelgsms,
--   DataBaseSalvation -> dimodesalvation, QuavoVik -> quavovik.
CREATE DATABASE dimodemain_image
GO
CREATE DATABASE dimodewchurch
GO
CREATE DATABASE dimodesms
GO
CREATE DATABASE dimodelgsms
GO
CREATE DATABASE dimodesalvation
GO
CREATE DATABASE quavovik
GO
