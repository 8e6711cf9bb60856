namespace FreeWedge {
    internal class Spanish : Language {
        
        public override string Minimize {
            get {
                return "Minimizar";
            }
        }
        
        public override string Comport {
            get {
                return "Puerto";
            }
        }
        
        public override string DeviceInfo {
            get {
                return "Información acerca del dispositivo";
            }
        }
        
        public override string ConnectedDevice {
            get {
                return "Equipo conectado";
            }
        }
        
        public override string Protocol {
            get {
                return "Protocolo";
            }
        }
        
        public override string none {
            get {
                return "ningúno";
            }
        }
        
        public override string Search {
            get {
                return "Busqueda";
            }
        }
        
        public override string Connect {
            get {
                return "Conectar";
            }
        }
        
        public override string Disconnect {
            get {
                return "Desconectar";
            }
        }
        
        public override string Baudrate {
            get {
                return "Baudios";
            }
        }
        
        public override string ConnectToTheComport {
            get {
                return "Conectar al puerto de comunicación, al pinchar en el botón el programa se conecta al puerto de comunicación elegido";
            }
        }
        
        public override string WillShowYouThe {
            get {
                return "Te muestra los puertos de comunicación disponibles";
            }
        }
        
        public override string Data {
            get {
                return "Datos";
            }
        }
        
        public override string UsePrefix {
            get {
                return "Usar el prefijo";
            }
        }
        
        public override string WedgeTranspondertype {
            get {
                return "Ingresar transponder automáticamente (wedge)";
            }
        }
        
        public override string UseInterfix {
            get {
                return "Usar el espaciador";
            }
        }
        
        public override string WedgeIdNumber {
            get {
                return "Ingresar número de transponder automáticamente";
            }
        }
        
        public override string WedgeDateTime {
            get {
                return "Ingreso automático (\'wedge\') de fecha y hora";
            }
        }
        
        public override string UseSuffix {
            get {
                return "Usar el sufijo";
            }
        }
        
        public override string Settings {
            get {
                return "Configuración";
            }
        }
        
        public override string OnlyNewId {
            get {
                return "solamente los ID nuevos";
            }
        }
        
        public override string AcousticFeedback {
            get {
                return "Señal sonora de confirmación";
            }
        }
        
        public override string PopUpBox {
            get {
                return "Mensaje emergente ";
            }
        }
        
        public override string ComportFound {
            get {
                return "Se ha encontrado puerto de comunicación ";
            }
        }
        
        public override string ComportNotFound {
            get {
                return "No encontrado puerto de comunicación ";
            }
        }
        
        public override string ComportCom {
            get {
                return "Se ha encontrado el puerto de comunicación COM[x] con velocidad de baudios [y]. Quieres usar este puerto de comunicación?";
            }
        }
        
        public override string Composedstring {
            get {
                return "Cadena de caracteres compuesta";
            }
        }
        
        public override string Network {
            get {
                return "Red";
            }
        }
        
        public override string Ascii {
            get {
                return "ASCII";
            }
        }
        
        public override string Done {
            get {
                return "Terminado";
            }
        }
        
        public override string ComIsNotAccesible {
            get {
                return "no está acesible. ";
            }
        }
        
        public override string BaudrateInvalid {
            get {
                return "Baudios inválida";
            }
        }
    }
}
