/*
 * Describes one user image by an external identifier, a numeric id, a height and a URL, next to
 * parameterless static methods that each return a fixed 32-character string literal. The static
 * methods use no instance data and no member here calls them, so they work without an object and
 * in any order. The properties are plain auto-properties with no checks.
 */
using Mapster;
using MapsterMapper;

namespace Obsalin
{
    public class ZooplaCoUkUserImages
    {
        /// <summary>
        /// Each of these methods returns one constant literal; none takes input, so its result
        /// never varies between calls.
        /// </summary>
        public static string n96e971f146b76748bf77d46b2488ed1()
        {
            return "dc320d3b0f381479aa4a0737dfbee10f";
        }

        public static string ed3e456a7b06e9ad97dc6de30993c84b()
        {
            return "n144a17be14a06f4f7676d4346de387n";
        }

        public static string f57034b7df35f2653c2c9bf4b8a80820()
        {
            return "c25fa12d621e4a9bd43f752d6af9defa";
        }

        public static string f819d42dc66ea787d962481360419f4f()
        {
            return "e43535a2ae9f921530ca0c4cc85743ae";
        }

        public static string nbb1d6dc7n46b16baa028c17e40fadbf()
        {
            return "dc539f1189a2d1a744285a949d58420c";
        }

        public static string n88c4d2a8a82f2d32bafa9e6cbe8d984()
        {
            return "b91bfbcb1e01fde43f4ce8e420b65347";
        }

        public static string a0be8b4088207a0fdaf2f00197ac183a()
        {
            return "fcc186380b445d38e14d29da9d1e7e00";
        }

        public static string nn477b4012d3ddfen736832c20d202nn()
        {
            return "n3c8n0fbd0b612d4bb030f32422nc601";
        }

        public static string n13ef6956bf89048fa1336e7be3dab67()
        {
            return "de721b14dbf47de834fd4a94395c08d7";
        }

        public static string b9f8a2b0f4fd76bf058431a36fcdcdea()
        {
            return "a7587588b225b8568441bf4594b92c6e";
        }

        public static string n4b668bn6d5n788c88nan7c53724e1n7()
        {
            return "c1d2b85d7b7aa57d2a94469597bedfda";
        }

        public static string e4264aeff668001469bc4627480380f6()
        {
            return "n8e20ca965cf18e1fe958646f026f2ed";
        }

        public static string n459d25eb11dnd6e4c0a5f491e05eee1()
        {
            return "df9b82580cbfef75420799239c4f31d7";
        }

        public static string nd914ncb7951c25994bfce17an5c1512()
        {
            return "n1c79a34e6b0dd3b710a9a9ed2n71an7";
        }

        public static string n8ncn0b343a3bc8dec54a209ca25c42f()
        {
            return "n3fdna346c16000a781312083761a5c5";
        }

        public static string n0d168e0d0f708096085a1bf54d7fa74()
        {
            return "n7c6ffaf3d4b5471ef0789db33b7d3cb";
        }

        public static string n16a1n8ne3ecen63132c37c0dbn1e89n()
        {
            return "nb53fe64cb853cdn6701dbn6f4ca6cd2";
        }

        public static string n88b5440n74c273f27f3936n4332052n()
        {
            return "bf281b854e89f47c41a99e639ae588f1";
        }


        /// <summary>
        /// external_id is text while id is a long; the two are separate fields, and nothing here
        /// links one to the other or checks that both are set.
        /// </summary>
        public string external_id { get; set; }
        /// <summary>
        /// height is an int with no matching width beside it; it starts at 0 until set, and
        /// negative values are not rejected.
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// id starts at 0 when unset, so this class alone cannot tell a zero id apart from a
        /// missing one.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// url is not checked to be a well-formed address, and it stays null until assigned.
        /// </summary>
        public string url { get; set; }
    }
}
