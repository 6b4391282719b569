' Invented provider for the modem tab's APN list (no real operator data).
' ModemApnAndTechPh reads the first double-quoted text of each line below.
title = "Sample Telecom"
&APN = "data.sample.example"
&DOMAIN = "sample.example"
&MAINTENANCE_APN = "maint.sample.example"
&NETWORK_COUNTRY = "AU"
&SMTP_PORT = 25
