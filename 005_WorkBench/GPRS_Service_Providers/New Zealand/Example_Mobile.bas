' Invented provider for the modem tab's APN list (no real operator data).
' ModemApnAndTechPh reads the first double-quoted text of each line below.
title = "Example Mobile"
&APN = "internet.example.nz"
&DOMAIN = "mail.example.nz"
&MAINTENANCE_APN = "maint.example.nz"
&NETWORK_COUNTRY = "NZ"
&SMTP_PORT = 25
