// Stand-in for the Courier service (filled by its issue).
public static class Courier
{
    public static void Map(WebApplication app, IConfiguration config)
    {
    }
}
