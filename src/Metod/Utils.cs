using System;
using System.Collections.Generic;
using System.Linq;

namespace EvmeVel.Metod
{
    public static class Utils
    {
        public static string PlaylistParaString(List<Musica> playlist)
        {
            return string.Join(Environment.NewLine, playlist.Select(musica => musica.Id + "|||" + musica.Nome + "|||" + musica.Thumbnail));
        }
    }
}
