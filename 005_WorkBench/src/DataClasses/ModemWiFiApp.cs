namespace WorkBench.DataClasses
{
    //These values are taken from the nimbus args that can be used with library.partitura to autoupdate the iot master and client config strings
    //they also reflect fields on the AS4 page used to indicate properties of how the radio is used
    //and this supports a conditional audit of the radio configuration
    //
    //so more modem or wifi application properties can be added here as support for audits and auto-fills for cloud services deployments becomes available
    public enum ModemWiFiApp
    {
        NONE = 0,               //normal connection
        REMOTE_ACCESS = 1,      //Remote Dashboard
        SMS_ALERTS = 2,         //SMS Alerts
        SMS_EMAIL_ALERTS_DATALOG = 3,
        SERVER_UPDATES = 4,    //Dashboard updates to my Server, maybe CSV or plotting or Labs HTML pages
        CUSTOM = 255            //User defined - 'do nothing to their csv file'*
    }
}
