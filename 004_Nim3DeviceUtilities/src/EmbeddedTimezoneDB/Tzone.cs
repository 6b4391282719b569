namespace EmbeddedTimezoneDB
{
}
