#pragma warning disable 1591
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Live_Wallpaper_Minecraft.Resource", IsApplication = true)]

namespace Live_Wallpaper_Minecraft {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            global::Xamarin.InAppBilling.Resource.String.library_name = global::Live_Wallpaper_Minecraft.Resource.String.library_name;
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Color {
            
            // aapt resource value: 0x7f060000
            public const int blue = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int red = 2131099649;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int back = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int background_image = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int castle_0 = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int castle_1 = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int castle_10 = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int castle_11 = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int castle_12 = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int castle_13 = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int castle_14 = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int castle_15 = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int castle_16 = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int castle_17 = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int castle_18 = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int castle_19 = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int castle_2 = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int castle_20 = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int castle_21 = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int castle_22 = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int castle_23 = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int castle_24 = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int castle_25 = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int castle_26 = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int castle_27 = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int castle_28 = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int castle_29 = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int castle_3 = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int castle_30 = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int castle_31 = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int castle_32 = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int castle_33 = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int castle_34 = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int castle_35 = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int castle_36 = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int castle_37 = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int castle_38 = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int castle_39 = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int castle_4 = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int castle_40 = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int castle_41 = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int castle_42 = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int castle_43 = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int castle_44 = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int castle_45 = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int castle_46 = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int castle_47 = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int castle_48 = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int castle_49 = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int castle_5 = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int castle_50 = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int castle_51 = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int castle_52 = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int castle_53 = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int castle_54 = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int castle_55 = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int castle_56 = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int castle_57 = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int castle_58 = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int castle_59 = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int castle_6 = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int castle_60 = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int castle_61 = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int castle_62 = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int castle_63 = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int castle_64 = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int castle_65 = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int castle_66 = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int castle_67 = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int castle_7 = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int castle_8 = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int castle_9 = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int chickens2_0 = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int chickens2_1 = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int chickens2_10 = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int chickens2_11 = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int chickens2_12 = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int chickens2_13 = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int chickens2_14 = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int chickens2_15 = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int chickens2_16 = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int chickens2_17 = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int chickens2_18 = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int chickens2_19 = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int chickens2_2 = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int chickens2_3 = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int chickens2_4 = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int chickens2_5 = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int chickens2_6 = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int chickens2_7 = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int chickens2_8 = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int chickens2_9 = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int cow_0 = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int cow_1 = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int cow_10 = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int cow_11 = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int cow_12 = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int cow_13 = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int cow_2 = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int cow_3 = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int cow_4 = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int cow_5 = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int cow_6 = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int cow_7 = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int cow_8 = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int cow_9 = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int creeper_0 = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int creeper_1 = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int creeper_10 = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int creeper_11 = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int creeper_12 = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int creeper_13 = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int creeper_14 = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int creeper_15 = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int creeper_16 = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int creeper_17 = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int creeper_18 = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int creeper_19 = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int creeper_2 = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int creeper_20 = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int creeper_21 = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int creeper_22 = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int creeper_23 = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int creeper_24 = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int creeper_25 = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int creeper_26 = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int creeper_27 = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int creeper_28 = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int creeper_29 = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int creeper_3 = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int creeper_30 = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int creeper_31 = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int creeper_32 = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int creeper_33 = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int creeper_34 = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int creeper_35 = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int creeper_36 = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int creeper_37 = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int creeper_38 = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int creeper_39 = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int creeper_4 = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int creeper_40 = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int creeper_41 = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int creeper_42 = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int creeper_43 = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int creeper_44 = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int creeper_45 = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int creeper_46 = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int creeper_47 = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int creeper_48 = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int creeper_49 = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int creeper_5 = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int creeper_50 = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int creeper_51 = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int creeper_52 = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int creeper_53 = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int creeper_54 = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int creeper_55 = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int creeper_56 = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int creeper_57 = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int creeper_58 = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int creeper_59 = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int creeper_6 = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int creeper_7 = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int creeper_8 = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int creeper_9 = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int creeperdance_0 = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int creeperdance_1 = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int creeperdance_10 = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int creeperdance_11 = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int creeperdance_12 = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int creeperdance_13 = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int creeperdance_14 = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int creeperdance_15 = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int creeperdance_16 = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int creeperdance_17 = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int creeperdance_18 = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int creeperdance_19 = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int creeperdance_2 = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int creeperdance_20 = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int creeperdance_21 = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int creeperdance_22 = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int creeperdance_23 = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int creeperdance_24 = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int creeperdance_25 = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int creeperdance_26 = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int creeperdance_27 = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int creeperdance_28 = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int creeperdance_29 = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int creeperdance_3 = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int creeperdance_30 = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int creeperdance_31 = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int creeperdance_32 = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int creeperdance_33 = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int creeperdance_34 = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int creeperdance_35 = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int creeperdance_36 = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int creeperdance_37 = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int creeperdance_38 = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int creeperdance_39 = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int creeperdance_4 = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int creeperdance_40 = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int creeperdance_41 = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int creeperdance_42 = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int creeperdance_43 = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int creeperdance_44 = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int creeperdance_45 = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int creeperdance_46 = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int creeperdance_47 = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int creeperdance_48 = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int creeperdance_49 = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int creeperdance_5 = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int creeperdance_50 = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int creeperdance_51 = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int creeperdance_52 = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int creeperdance_53 = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int creeperdance_54 = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int creeperdance_6 = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int creeperdance_7 = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int creeperdance_8 = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int creeperdance_9 = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int endermen_0 = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int endermen_1 = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int endermen_10 = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int endermen_11 = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int endermen_12 = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int endermen_13 = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int endermen_14 = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int endermen_15 = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int endermen_16 = 2130837731;
            
            // aapt resource value: 0x7f0200e4
            public const int endermen_17 = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int endermen_18 = 2130837733;
            
            // aapt resource value: 0x7f0200e6
            public const int endermen_19 = 2130837734;
            
            // aapt resource value: 0x7f0200e7
            public const int endermen_2 = 2130837735;
            
            // aapt resource value: 0x7f0200e8
            public const int endermen_20 = 2130837736;
            
            // aapt resource value: 0x7f0200e9
            public const int endermen_21 = 2130837737;
            
            // aapt resource value: 0x7f0200ea
            public const int endermen_22 = 2130837738;
            
            // aapt resource value: 0x7f0200eb
            public const int endermen_23 = 2130837739;
            
            // aapt resource value: 0x7f0200ec
            public const int endermen_24 = 2130837740;
            
            // aapt resource value: 0x7f0200ed
            public const int endermen_25 = 2130837741;
            
            // aapt resource value: 0x7f0200ee
            public const int endermen_26 = 2130837742;
            
            // aapt resource value: 0x7f0200ef
            public const int endermen_27 = 2130837743;
            
            // aapt resource value: 0x7f0200f0
            public const int endermen_28 = 2130837744;
            
            // aapt resource value: 0x7f0200f1
            public const int endermen_29 = 2130837745;
            
            // aapt resource value: 0x7f0200f2
            public const int endermen_3 = 2130837746;
            
            // aapt resource value: 0x7f0200f3
            public const int endermen_30 = 2130837747;
            
            // aapt resource value: 0x7f0200f4
            public const int endermen_4 = 2130837748;
            
            // aapt resource value: 0x7f0200f5
            public const int endermen_5 = 2130837749;
            
            // aapt resource value: 0x7f0200f6
            public const int endermen_6 = 2130837750;
            
            // aapt resource value: 0x7f0200f7
            public const int endermen_7 = 2130837751;
            
            // aapt resource value: 0x7f0200f8
            public const int endermen_8 = 2130837752;
            
            // aapt resource value: 0x7f0200f9
            public const int endermen_9 = 2130837753;
            
            // aapt resource value: 0x7f0200fa
            public const int evoker_0 = 2130837754;
            
            // aapt resource value: 0x7f0200fb
            public const int evoker_1 = 2130837755;
            
            // aapt resource value: 0x7f0200fc
            public const int evoker_2 = 2130837756;
            
            // aapt resource value: 0x7f0200fd
            public const int evoker_3 = 2130837757;
            
            // aapt resource value: 0x7f0200fe
            public const int evoker_4 = 2130837758;
            
            // aapt resource value: 0x7f0200ff
            public const int evoker_5 = 2130837759;
            
            // aapt resource value: 0x7f020100
            public const int evoker_6 = 2130837760;
            
            // aapt resource value: 0x7f020101
            public const int evoker_7 = 2130837761;
            
            // aapt resource value: 0x7f020102
            public const int icon = 2130837762;
            
            // aapt resource value: 0x7f020103
            public const int lockicon = 2130837763;
            
            // aapt resource value: 0x7f020104
            public const int MoreApps_Full = 2130837764;
            
            // aapt resource value: 0x7f020105
            public const int pigride_0 = 2130837765;
            
            // aapt resource value: 0x7f020106
            public const int pigride_1 = 2130837766;
            
            // aapt resource value: 0x7f020107
            public const int pigride_2 = 2130837767;
            
            // aapt resource value: 0x7f020108
            public const int pigride_3 = 2130837768;
            
            // aapt resource value: 0x7f020109
            public const int pigride_4 = 2130837769;
            
            // aapt resource value: 0x7f02010a
            public const int pigride_5 = 2130837770;
            
            // aapt resource value: 0x7f02010b
            public const int pigride_6 = 2130837771;
            
            // aapt resource value: 0x7f02010c
            public const int pigride_7 = 2130837772;
            
            // aapt resource value: 0x7f02010d
            public const int pigride_8 = 2130837773;
            
            // aapt resource value: 0x7f02010e
            public const int snowfall_0 = 2130837774;
            
            // aapt resource value: 0x7f02010f
            public const int snowfall_1 = 2130837775;
            
            // aapt resource value: 0x7f020110
            public const int snowfall_10 = 2130837776;
            
            // aapt resource value: 0x7f020111
            public const int snowfall_11 = 2130837777;
            
            // aapt resource value: 0x7f020112
            public const int snowfall_12 = 2130837778;
            
            // aapt resource value: 0x7f020113
            public const int snowfall_13 = 2130837779;
            
            // aapt resource value: 0x7f020114
            public const int snowfall_14 = 2130837780;
            
            // aapt resource value: 0x7f020115
            public const int snowfall_2 = 2130837781;
            
            // aapt resource value: 0x7f020116
            public const int snowfall_3 = 2130837782;
            
            // aapt resource value: 0x7f020117
            public const int snowfall_4 = 2130837783;
            
            // aapt resource value: 0x7f020118
            public const int snowfall_5 = 2130837784;
            
            // aapt resource value: 0x7f020119
            public const int snowfall_6 = 2130837785;
            
            // aapt resource value: 0x7f02011a
            public const int snowfall_7 = 2130837786;
            
            // aapt resource value: 0x7f02011b
            public const int snowfall_8 = 2130837787;
            
            // aapt resource value: 0x7f02011c
            public const int snowfall_9 = 2130837788;
            
            // aapt resource value: 0x7f02011d
            public const int torch_0 = 2130837789;
            
            // aapt resource value: 0x7f02011e
            public const int torch_1 = 2130837790;
            
            // aapt resource value: 0x7f02011f
            public const int torch_10 = 2130837791;
            
            // aapt resource value: 0x7f020120
            public const int torch_11 = 2130837792;
            
            // aapt resource value: 0x7f020121
            public const int torch_12 = 2130837793;
            
            // aapt resource value: 0x7f020122
            public const int torch_13 = 2130837794;
            
            // aapt resource value: 0x7f020123
            public const int torch_14 = 2130837795;
            
            // aapt resource value: 0x7f020124
            public const int torch_15 = 2130837796;
            
            // aapt resource value: 0x7f020125
            public const int torch_16 = 2130837797;
            
            // aapt resource value: 0x7f020126
            public const int torch_17 = 2130837798;
            
            // aapt resource value: 0x7f020127
            public const int torch_18 = 2130837799;
            
            // aapt resource value: 0x7f020128
            public const int torch_19 = 2130837800;
            
            // aapt resource value: 0x7f020129
            public const int torch_2 = 2130837801;
            
            // aapt resource value: 0x7f02012a
            public const int torch_20 = 2130837802;
            
            // aapt resource value: 0x7f02012b
            public const int torch_21 = 2130837803;
            
            // aapt resource value: 0x7f02012c
            public const int torch_22 = 2130837804;
            
            // aapt resource value: 0x7f02012d
            public const int torch_23 = 2130837805;
            
            // aapt resource value: 0x7f02012e
            public const int torch_24 = 2130837806;
            
            // aapt resource value: 0x7f02012f
            public const int torch_25 = 2130837807;
            
            // aapt resource value: 0x7f020130
            public const int torch_26 = 2130837808;
            
            // aapt resource value: 0x7f020131
            public const int torch_27 = 2130837809;
            
            // aapt resource value: 0x7f020132
            public const int torch_28 = 2130837810;
            
            // aapt resource value: 0x7f020133
            public const int torch_29 = 2130837811;
            
            // aapt resource value: 0x7f020134
            public const int torch_3 = 2130837812;
            
            // aapt resource value: 0x7f020135
            public const int torch_30 = 2130837813;
            
            // aapt resource value: 0x7f020136
            public const int torch_31 = 2130837814;
            
            // aapt resource value: 0x7f020137
            public const int torch_32 = 2130837815;
            
            // aapt resource value: 0x7f020138
            public const int torch_33 = 2130837816;
            
            // aapt resource value: 0x7f020139
            public const int torch_34 = 2130837817;
            
            // aapt resource value: 0x7f02013a
            public const int torch_35 = 2130837818;
            
            // aapt resource value: 0x7f02013b
            public const int torch_36 = 2130837819;
            
            // aapt resource value: 0x7f02013c
            public const int torch_37 = 2130837820;
            
            // aapt resource value: 0x7f02013d
            public const int torch_38 = 2130837821;
            
            // aapt resource value: 0x7f02013e
            public const int torch_39 = 2130837822;
            
            // aapt resource value: 0x7f02013f
            public const int torch_4 = 2130837823;
            
            // aapt resource value: 0x7f020140
            public const int torch_40 = 2130837824;
            
            // aapt resource value: 0x7f020141
            public const int torch_41 = 2130837825;
            
            // aapt resource value: 0x7f020142
            public const int torch_42 = 2130837826;
            
            // aapt resource value: 0x7f020143
            public const int torch_43 = 2130837827;
            
            // aapt resource value: 0x7f020144
            public const int torch_44 = 2130837828;
            
            // aapt resource value: 0x7f020145
            public const int torch_45 = 2130837829;
            
            // aapt resource value: 0x7f020146
            public const int torch_46 = 2130837830;
            
            // aapt resource value: 0x7f020147
            public const int torch_47 = 2130837831;
            
            // aapt resource value: 0x7f020148
            public const int torch_48 = 2130837832;
            
            // aapt resource value: 0x7f020149
            public const int torch_49 = 2130837833;
            
            // aapt resource value: 0x7f02014a
            public const int torch_5 = 2130837834;
            
            // aapt resource value: 0x7f02014b
            public const int torch_50 = 2130837835;
            
            // aapt resource value: 0x7f02014c
            public const int torch_51 = 2130837836;
            
            // aapt resource value: 0x7f02014d
            public const int torch_52 = 2130837837;
            
            // aapt resource value: 0x7f02014e
            public const int torch_53 = 2130837838;
            
            // aapt resource value: 0x7f02014f
            public const int torch_54 = 2130837839;
            
            // aapt resource value: 0x7f020150
            public const int torch_55 = 2130837840;
            
            // aapt resource value: 0x7f020151
            public const int torch_56 = 2130837841;
            
            // aapt resource value: 0x7f020152
            public const int torch_57 = 2130837842;
            
            // aapt resource value: 0x7f020153
            public const int torch_58 = 2130837843;
            
            // aapt resource value: 0x7f020154
            public const int torch_59 = 2130837844;
            
            // aapt resource value: 0x7f020155
            public const int torch_6 = 2130837845;
            
            // aapt resource value: 0x7f020156
            public const int torch_7 = 2130837846;
            
            // aapt resource value: 0x7f020157
            public const int torch_8 = 2130837847;
            
            // aapt resource value: 0x7f020158
            public const int torch_9 = 2130837848;
            
            // aapt resource value: 0x7f020159
            public const int villager_0 = 2130837849;
            
            // aapt resource value: 0x7f02015a
            public const int villager_1 = 2130837850;
            
            // aapt resource value: 0x7f02015b
            public const int villager_10 = 2130837851;
            
            // aapt resource value: 0x7f02015c
            public const int villager_11 = 2130837852;
            
            // aapt resource value: 0x7f02015d
            public const int villager_12 = 2130837853;
            
            // aapt resource value: 0x7f02015e
            public const int villager_13 = 2130837854;
            
            // aapt resource value: 0x7f02015f
            public const int villager_14 = 2130837855;
            
            // aapt resource value: 0x7f020160
            public const int villager_15 = 2130837856;
            
            // aapt resource value: 0x7f020161
            public const int villager_16 = 2130837857;
            
            // aapt resource value: 0x7f020162
            public const int villager_17 = 2130837858;
            
            // aapt resource value: 0x7f020163
            public const int villager_18 = 2130837859;
            
            // aapt resource value: 0x7f020164
            public const int villager_19 = 2130837860;
            
            // aapt resource value: 0x7f020165
            public const int villager_2 = 2130837861;
            
            // aapt resource value: 0x7f020166
            public const int villager_20 = 2130837862;
            
            // aapt resource value: 0x7f020167
            public const int villager_21 = 2130837863;
            
            // aapt resource value: 0x7f020168
            public const int villager_22 = 2130837864;
            
            // aapt resource value: 0x7f020169
            public const int villager_3 = 2130837865;
            
            // aapt resource value: 0x7f02016a
            public const int villager_4 = 2130837866;
            
            // aapt resource value: 0x7f02016b
            public const int villager_5 = 2130837867;
            
            // aapt resource value: 0x7f02016c
            public const int villager_6 = 2130837868;
            
            // aapt resource value: 0x7f02016d
            public const int villager_7 = 2130837869;
            
            // aapt resource value: 0x7f02016e
            public const int villager_8 = 2130837870;
            
            // aapt resource value: 0x7f02016f
            public const int villager_9 = 2130837871;
            
            // aapt resource value: 0x7f020170
            public const int wallpapersettings_button_down = 2130837872;
            
            // aapt resource value: 0x7f020171
            public const int wallpapersettings_button_selector = 2130837873;
            
            // aapt resource value: 0x7f020172
            public const int wallpapersettings_button_up = 2130837874;
            
            // aapt resource value: 0x7f020173
            public const int waterfall_0 = 2130837875;
            
            // aapt resource value: 0x7f020174
            public const int waterfall_1 = 2130837876;
            
            // aapt resource value: 0x7f020175
            public const int waterfall_10 = 2130837877;
            
            // aapt resource value: 0x7f020176
            public const int waterfall_11 = 2130837878;
            
            // aapt resource value: 0x7f020177
            public const int waterfall_12 = 2130837879;
            
            // aapt resource value: 0x7f020178
            public const int waterfall_13 = 2130837880;
            
            // aapt resource value: 0x7f020179
            public const int waterfall_14 = 2130837881;
            
            // aapt resource value: 0x7f02017a
            public const int waterfall_15 = 2130837882;
            
            // aapt resource value: 0x7f02017b
            public const int waterfall_2 = 2130837883;
            
            // aapt resource value: 0x7f02017c
            public const int waterfall_3 = 2130837884;
            
            // aapt resource value: 0x7f02017d
            public const int waterfall_4 = 2130837885;
            
            // aapt resource value: 0x7f02017e
            public const int waterfall_5 = 2130837886;
            
            // aapt resource value: 0x7f02017f
            public const int waterfall_6 = 2130837887;
            
            // aapt resource value: 0x7f020180
            public const int waterfall_7 = 2130837888;
            
            // aapt resource value: 0x7f020181
            public const int waterfall_8 = 2130837889;
            
            // aapt resource value: 0x7f020182
            public const int waterfall_9 = 2130837890;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f070001
            public const int WallpaperSettings_BottomBarHalf = 2131165185;
            
            // aapt resource value: 0x7f070000
            public const int WallpaperSettings_Item = 2131165184;
            
            // aapt resource value: 0x7f070003
            public const int WallpaperSettings_MoreApps = 2131165187;
            
            // aapt resource value: 0x7f070002
            public const int WallpaperSettings_Rate = 2131165186;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int WallpaperSettings = 2130903040;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f050001
            public const int ApplicationName = 2131034113;
            
            // aapt resource value: 0x7f050002
            public const int ApplicationTitle = 2131034114;
            
            // aapt resource value: 0x7f050000
            public const int library_name = 2131034112;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Xml {
            
            // aapt resource value: 0x7f040000
            public const int paper = 2130968576;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
#pragma warning restore 1591
