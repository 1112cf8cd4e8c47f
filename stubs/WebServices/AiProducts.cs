// Stand-in for the AiProducts service (filled by its issue).
public static class AiProducts
{
    public static void Map(WebApplication app, IConfiguration config)
    {
    }
}
