/*
 * Supplies a shared push topic name as a static readonly field.
 */
namespace Calrarel.CoreShared.Constants
{
    public static class FirebaseTopic
    {
        public static readonly string SharedTopicName = "forAll";
    }
}
