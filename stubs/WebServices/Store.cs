// Stand-in for the Store service (filled by its issue).
public static class Store
{
    public static void Map(WebApplication app, IConfiguration config)
    {
    }
}
