// Stand-in host for the web services the program calls (store, AI product service, courier, SMS
// gateway), listening on 127.0.0.1 only (--urls). Each service maps its own routes.
var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

Store.Map(app, builder.Configuration);
AiProducts.Map(app, builder.Configuration);
Courier.Map(app, builder.Configuration);
Sms.Map(app, builder.Configuration);

app.Run();
