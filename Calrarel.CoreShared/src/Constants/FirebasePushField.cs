/*
 * Defines string keys used as field names in push notification data.
 */
namespace Calrarel.CoreShared.Constants
{
    public static class FirebasePushField
    {
        public static readonly string ActionType = "calrarel_action_type";
        public static readonly string NewsId = "news_identifier";
    }
}
