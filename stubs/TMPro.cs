// Stand-in for the TextMeshPro package's TMPro namespace, which src/ names only in a using line.
namespace TMPro
{
}
