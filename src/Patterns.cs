namespace EvmeVel
{
    public static class Patterns
    {
        public const string VideoRendererBlock = @"(?s)""videoRenderer"":\{.*?(?=""videoRenderer"":|\z)";
        public const string VideoID = @"(?<=""videoId"":"")[^""]+";
        public const string VideoName = @"(?<=""title"":\{""runs"":\[\{""text"":"")(?:[^""\\]|\\.)*";
        public const string VideoViewCount = @"(?<=""viewCountText"":\{""simpleText"":"")[\d.,]+";
        public const string PlaylistRenderer = @"(?s)""playlistRenderer"":\{.*?(?=""playlistRenderer"":|\z)";
        public const string PlaylistID = @"(?<=""playlistId"":"")[^""]+";
        public const string PlaylistName = @"(?<=""title"":\{""simpleText"":"")(?:[^""\\]|\\.)*";
        public const string PlaylistVideoCount = @"(?<=""videoCount"":"")\d+";
        public const string PlaylistVideoRenderer = @"(?s)""playlistVideoRenderer"":\{.*?(?=""playlistVideoRenderer"":|\z)";
        public const string PlayerResponse = @"(?s)(?<=ytInitialPlayerResponse = )\{.*?\}(?=;(?:var |</script>))";
    }
}
