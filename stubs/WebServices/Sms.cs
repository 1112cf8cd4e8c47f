// Stand-in for the Sms service (filled by its issue).
public static class Sms
{
    public static void Map(WebApplication app, IConfiguration config)
    {
    }
}
