namespace WELRERIA.Data
{
    /// <summary>
    /// Declared without an access modifier, so the interface is internal to its assembly.
    /// </summary>
    interface IWelreriaDb
    {
        bool Create();
        void Drop();

        string Name { get; }

        void Init();
    }
}
