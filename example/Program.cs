namespace mhed.gui.Example {
    // Prints "KEY: text" for each message key named on the command line; an unknown key prints an empty text.
    internal static class Program {
        private static void Main(string[] args) {
            foreach (var key in args) {
                System.Console.WriteLine(key + ": " + AppStrings.ResourceManager.GetString(key, AppStrings.Culture));
            }
        }
    }
}
