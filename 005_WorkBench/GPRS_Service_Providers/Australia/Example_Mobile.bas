' Invented provider for the modem tab's APN list (no real operator data).
' ModemApnAndTechPh reads the first double-quoted text of each line below.
title = "Example Mobile"
&APN = "internet.example"
&DOMAIN = "mail.example.com"
&MAINTENANCE_APN = "maint.example"
&NETWORK_COUNTRY = "AU"
&CATM1_BAND_MASK_LO = "00080084"
&CATM1_BAND_MASK_HI = "00000000"
&SMTP_PORT = 25
