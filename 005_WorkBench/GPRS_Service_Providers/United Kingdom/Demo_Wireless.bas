' Invented provider for the modem tab's APN list (no real operator data).
' ModemApnAndTechPh reads the first double-quoted text of each line below.
title = "Demo Wireless"
&APN = "internet.demo.example"
&DOMAIN = "demo.example"
&MAINTENANCE_APN = "maint.demo.example"
&NETWORK_COUNTRY = "GB"
&CATM1_BAND_MASK_LO = "00080084"
&CATM1_BAND_MASK_HI = "00000000"
&SMTP_PORT = 25
