namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_1432 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1432", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1433 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1433", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1434 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1434", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1435 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1435", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1436 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1436", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1437 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1437", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1438 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1438", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1439 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1439", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_144", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1440 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1440", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1441 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1441", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1442 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1442", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1443 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1443", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1444 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1444", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1445 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1445", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1446 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1446", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1447 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1447", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1448 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1448", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1449 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1449", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_145", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1450 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1450", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1451 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1451", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1452 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1452", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1453 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1453", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1454 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1454", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1455 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1455", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1456 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1456", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1457 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1457", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1458 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1458", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1459 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1459", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_146", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1460 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1460", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1461 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1461", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1462 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1462", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1463 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1463", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1464 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1464", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1465 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1465", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1466 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1466", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1467 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1467", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1468 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1468", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1469 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1469", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_147", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1470 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1470", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1471 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1471", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1472 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1472", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1473 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1473", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1474 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1474", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1475 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1475", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1476 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1476", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1477 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1477", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1478 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1478", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1479 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1479", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_148", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1480 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1480", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1481 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1481", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1482 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1482", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1483 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1483", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1484 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1484", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1485 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1485", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1486 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1486", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1487 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1487", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1488 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1488", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1489 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1489", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_149", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1490 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1490", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1491 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1491", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1492 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1492", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1493 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1493", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1494 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1494", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1495 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1495", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1496 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1496", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1497 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1497", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1498 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1498", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1499 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1499", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_15", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_150", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1500 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1500", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1501 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1501", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1502 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1502", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1503 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1503", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1504 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1504", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1505 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1505", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1506 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1506", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1507 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1507", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1508 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1508", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1509 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1509", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_151", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1510 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1510", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1511 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1511", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1512 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1512", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1513 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1513", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1514 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1514", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1515 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1515", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1516 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1516", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1517 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1517", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1518 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1518", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1519 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1519", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_152", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1520 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1520", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1521 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1521", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1522 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1522", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1523 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1523", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1524 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1524", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1525 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1525", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1526 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1526", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1527 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1527", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1528 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1528", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1529 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1529", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_153", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1530 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1530", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1531 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1531", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1532 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1532", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1533 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1533", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1534 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1534", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1535 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1535", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1536 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1536", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1537 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1537", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1538 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1538", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1539 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1539", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_154", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1540 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1540", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1541 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1541", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1542 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1542", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1543 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1543", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1544 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1544", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1545 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1545", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1546 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1546", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1547 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1547", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1548 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1548", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1549 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1549", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_155", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1550 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1550", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1551 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1551", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1552 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1552", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1553 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1553", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1554 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1554", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1555 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1555", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1556 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1556", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1557 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1557", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1558 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1558", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1559 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1559", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_156", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1560 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1560", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1561 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1561", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1562 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1562", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1563 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1563", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1564 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1564", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1565 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1565", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1566 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1566", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1567 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1567", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1568 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1568", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1569 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1569", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_157", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1570 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1570", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1571 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1571", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1572 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1572", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1573 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1573", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1574 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1574", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1575 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1575", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1576 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1576", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1577 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1577", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1578 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1578", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1579 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1579", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_158", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1580 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1580", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1581 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1581", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1582 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1582", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1583 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1583", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1584 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1584", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1585 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1585", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1586 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1586", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1587 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1587", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1588 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1588", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1589 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1589", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_159", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1590 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1590", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1591 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1591", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1592 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1592", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1593 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1593", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1594 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1594", resourceCulture);
            }
        }
    }
}
