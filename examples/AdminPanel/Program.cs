/*
 * Hosts a web app, registering the AdminPanel module before Build and enabling it after.
 */
using SeldeLia.DevKit.Clients.AdminPanel;

var builder = WebApplication.CreateBuilder(args);
builder.AddAdminPanelClientModule(typeof(Program));

var app = builder.Build();
app.UseAdminPanelClientModule();
app.Run();
