using System.Windows;

namespace II_kolokvijum___popravni
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
