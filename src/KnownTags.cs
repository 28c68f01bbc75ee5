namespace Fake.Core {
    /// <summary>
    /// The tag of an open section; sections are told apart by reference.
    /// </summary>
    internal class KnownTags {
    }
}
