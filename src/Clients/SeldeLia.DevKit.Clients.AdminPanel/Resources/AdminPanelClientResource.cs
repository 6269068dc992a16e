namespace SeldeLia.DevKit.Clients.AdminPanel.Resources;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class AdminPanelClientResource {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal AdminPanelClientResource() {
    }
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SeldeLia.DevKit.Clients.AdminPanel.Resources.AdminPanelClientResource", typeof(AdminPanelClientResource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Credits.
    /// </summary>
    public static string Credits {
        get {
            return ResourceManager.GetString("Credits", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Dashboard.
    /// </summary>
    public static string Dashboard_Page_Title {
        get {
            return ResourceManager.GetString("Dashboard_Page_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Get help and community support..
    /// </summary>
    public static string Help_Ask_GitHub_Description {
        get {
            return ResourceManager.GetString("Help_Ask_GitHub_Description", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string holding the GitHub discussions link.
    /// </summary>
    public static string Help_Ask_GitHub_Link {
        get {
            return ResourceManager.GetString("Help_Ask_GitHub_Link", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Ask Questions on GitHub.
    /// </summary>
    public static string Help_Ask_GitHub_Title {
        get {
            return ResourceManager.GetString("Help_Ask_GitHub_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string holding the support email address.
    /// </summary>
    public static string Help_Email_Support_Address {
        get {
            return ResourceManager.GetString("Help_Email_Support_Address", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Send an email to our dedicated support team for technical assistance or general inquiries..
    /// </summary>
    public static string Help_Email_Support_Description {
        get {
            return ResourceManager.GetString("Help_Email_Support_Description", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Email Support.
    /// </summary>
    public static string Help_Email_Support_Title {
        get {
            return ResourceManager.GetString("Help_Email_Support_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Welcome to the SeldeLia.DevKit Admin Panel documentation.  Find out more about the platform and the featured modules using the following documentation links:.
    /// </summary>
    public static string Help_Intro_Text {
        get {
            return ResourceManager.GetString("Help_Intro_Text", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Watch videos that cover our platform.
    /// </summary>
    public static string Help_Introduction_Videos_Description {
        get {
            return ResourceManager.GetString("Help_Introduction_Videos_Description", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string holding the introduction videos link.
    /// </summary>
    public static string Help_Introduction_Videos_Link {
        get {
            return ResourceManager.GetString("Help_Introduction_Videos_Link", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Introduction Videos.
    /// </summary>
    public static string Help_Introduction_Videos_Title {
        get {
            return ResourceManager.GetString("Help_Introduction_Videos_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Close.
    /// </summary>
    public static string Help_Modal_Close {
        get {
            return ResourceManager.GetString("Help_Modal_Close", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Help.
    /// </summary>
    public static string Help_Modal_Title {
        get {
            return ResourceManager.GetString("Help_Modal_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Begin exploring all the components.
    /// </summary>
    public static string Help_Module_Terminology_Description {
        get {
            return ResourceManager.GetString("Help_Module_Terminology_Description", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string holding the terminology documentation link.
    /// </summary>
    public static string Help_Module_Terminology_Link {
        get {
            return ResourceManager.GetString("Help_Module_Terminology_Link", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Terminology.
    /// </summary>
    public static string Help_Module_Terminology_Title {
        get {
            return ResourceManager.GetString("Help_Module_Terminology_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Access the vast online documentation covering subjects related to individual platform components and seamless integration modules..
    /// </summary>
    public static string Help_Search_Documentation_Description {
        get {
            return ResourceManager.GetString("Help_Search_Documentation_Description", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string holding the documentation link.
    /// </summary>
    public static string Help_Search_Documentation_Link {
        get {
            return ResourceManager.GetString("Help_Search_Documentation_Link", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Search Documentation.
    /// </summary>
    public static string Help_Search_Documentation_Title {
        get {
            return ResourceManager.GetString("Help_Search_Documentation_Title", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Accounts.
    /// </summary>
    public static string Nav_Menu_Accounts {
        get {
            return ResourceManager.GetString("Nav_Menu_Accounts", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Administration.
    /// </summary>
    public static string Nav_Menu_Administration {
        get {
            return ResourceManager.GetString("Nav_Menu_Administration", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to AI Chat Bot.
    /// </summary>
    public static string Nav_Menu_AIChatBot {
        get {
            return ResourceManager.GetString("Nav_Menu_AIChatBot", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Bots.
    /// </summary>
    public static string Nav_Menu_AIChatBot_Bots {
        get {
            return ResourceManager.GetString("Nav_Menu_AIChatBot_Bots", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Chats.
    /// </summary>
    public static string Nav_Menu_AIChatBot_Chats {
        get {
            return ResourceManager.GetString("Nav_Menu_AIChatBot_Chats", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Demo.
    /// </summary>
    public static string Nav_Menu_AIChatBot_Demo {
        get {
            return ResourceManager.GetString("Nav_Menu_AIChatBot_Demo", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Embeddings.
    /// </summary>
    public static string Nav_Menu_AIChatBot_Embeddings {
        get {
            return ResourceManager.GetString("Nav_Menu_AIChatBot_Embeddings", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Blogging.
    /// </summary>
    public static string Nav_Menu_Blogging {
        get {
            return ResourceManager.GetString("Nav_Menu_Blogging", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Analytics.
    /// </summary>
    public static string Nav_Menu_Blogging_Analytics {
        get {
            return ResourceManager.GetString("Nav_Menu_Blogging_Analytics", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Categories.
    /// </summary>
    public static string Nav_Menu_Blogging_Categories {
        get {
            return ResourceManager.GetString("Nav_Menu_Blogging_Categories", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Posts.
    /// </summary>
    public static string Nav_Menu_Blogging_Posts {
        get {
            return ResourceManager.GetString("Nav_Menu_Blogging_Posts", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Dashboard.
    /// </summary>
    public static string Nav_Menu_Dashboard {
        get {
            return ResourceManager.GetString("Nav_Menu_Dashboard", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Licenses.
    /// </summary>
    public static string Nav_Menu_Licenses {
        get {
            return ResourceManager.GetString("Nav_Menu_Licenses", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Logout.
    /// </summary>
    public static string Nav_Menu_Logout {
        get {
            return ResourceManager.GetString("Nav_Menu_Logout", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Logs.
    /// </summary>
    public static string Nav_Menu_Logs {
        get {
            return ResourceManager.GetString("Nav_Menu_Logs", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Metrics.
    /// </summary>
    public static string Nav_Menu_Metrics {
        get {
            return ResourceManager.GetString("Nav_Menu_Metrics", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Monitoring.
    /// </summary>
    public static string Nav_Menu_Monitoring {
        get {
            return ResourceManager.GetString("Nav_Menu_Monitoring", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Analytics.
    /// </summary>
    public static string Nav_Menu_Monitoring_Analytics {
        get {
            return ResourceManager.GetString("Nav_Menu_Monitoring_Analytics", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Operators.
    /// </summary>
    public static string Nav_Menu_Operators {
        get {
            return ResourceManager.GetString("Nav_Menu_Operators", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Payment Orders.
    /// </summary>
    public static string Nav_Menu_Payment_Orders {
        get {
            return ResourceManager.GetString("Nav_Menu_Payment_Orders", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Permissions.
    /// </summary>
    public static string Nav_Menu_Permissions {
        get {
            return ResourceManager.GetString("Nav_Menu_Permissions", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Pricing.
    /// </summary>
    public static string Nav_Menu_Pricing {
        get {
            return ResourceManager.GetString("Nav_Menu_Pricing", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Demo.
    /// </summary>
    public static string Nav_Menu_Pricing_Demo {
        get {
            return ResourceManager.GetString("Nav_Menu_Pricing_Demo", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Discounts.
    /// </summary>
    public static string Nav_Menu_Pricing_Discounts {
        get {
            return ResourceManager.GetString("Nav_Menu_Pricing_Discounts", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Plan Categories.
    /// </summary>
    public static string Nav_Menu_Pricing_Plan_Categories {
        get {
            return ResourceManager.GetString("Nav_Menu_Pricing_Plan_Categories", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Plans.
    /// </summary>
    public static string Nav_Menu_Pricing_Plans {
        get {
            return ResourceManager.GetString("Nav_Menu_Pricing_Plans", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Roles.
    /// </summary>
    public static string Nav_Menu_Roles {
        get {
            return ResourceManager.GetString("Nav_Menu_Roles", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Scheduled Jobs.
    /// </summary>
    public static string Nav_Menu_Scheduled_Jobs {
        get {
            return ResourceManager.GetString("Nav_Menu_Scheduled_Jobs", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Services.
    /// </summary>
    public static string Nav_Menu_Services {
        get {
            return ResourceManager.GetString("Nav_Menu_Services", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Settings.
    /// </summary>
    public static string Nav_Menu_Settings {
        get {
            return ResourceManager.GetString("Nav_Menu_Settings", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Traces.
    /// </summary>
    public static string Nav_Menu_Traces {
        get {
            return ResourceManager.GetString("Nav_Menu_Traces", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Tracking.
    /// </summary>
    public static string Nav_Menu_Tracking {
        get {
            return ResourceManager.GetString("Nav_Menu_Tracking", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Profile.
    /// </summary>
    public static string Nav_Menu_User_Profile {
        get {
            return ResourceManager.GetString("Nav_Menu_User_Profile", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Users.
    /// </summary>
    public static string Nav_Menu_Users {
        get {
            return ResourceManager.GetString("Nav_Menu_Users", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Settings.
    /// </summary>
    public static string Settings_Page_Title {
        get {
            return ResourceManager.GetString("Settings_Page_Title", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Subscriptions.
    /// </summary>
    public static string Subscriptions {
        get {
            return ResourceManager.GetString("Subscriptions", resourceCulture);
        }
    }
}
