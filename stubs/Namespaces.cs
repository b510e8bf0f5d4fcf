// Empty namespaces that src/MUDD.cs imports and takes no type from, so that its usings resolve.

namespace DG.Tweening
{
}

namespace FleshPuppet
{
}

namespace HG
{
}

namespace Instance
{
}

namespace LanguageManagerInterface
{
}

namespace Nightmare.Common
{
}

namespace NUClear.Tools.Logging
{
}

namespace SoundManagerInterface
{
}
